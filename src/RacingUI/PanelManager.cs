/*
 * Awake stores the latest instance in Inst, and callers switch a list of UiPanels on or off
 * together by activating or deactivating their GameObjects.
 */
using System.Collections.Generic;
using UnityEngine;

namespace RacingUI
{
    /// <summary>The screen's one panel manager, reached through Inst by the buttons of UIButtonEvent.</summary>
    public class PanelManager : MonoBehaviour
    {
        /// <summary>
        /// A later Awake overwrites it, and nothing clears it when this object is destroyed.
        /// </summary>
        public static PanelManager Inst { get; private set; }

        void Awake()
        {
            Inst = this;
        }

        public void OpenPanels(List<UiPanel> _panels)
        {
            for (int i = 0; i < _panels.Count; i++)
                _panels[i].gameObject.SetActive(true);
        }

        public void ClosePanels(List<UiPanel> _panels)
        {
            for (int i = 0; i < _panels.Count; i++)
                _panels[i].gameObject.SetActive(false);
        }
    }
}
