/*
 * Hooks this object's Button so that a click asks PanelManager.Inst to open one list of panels and
 * close another.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace RacingUI
{
    [RequireComponent(typeof(Button))]
    public class UIButtonEvent : MonoBehaviour
    {

        public List<UiPanel> panelsToOpen;
        public List<UiPanel> panelsToClose;

        void Awake()
        {
            // Listeners are added only here, so a list that is empty or null at Awake gets no
            // listener even if it is filled later.
            if (panelsToOpen != null && panelsToOpen.Count > 0)
            {
                GetComponent<Button>().onClick.AddListener(() =>
                {
                    PanelManager.Inst.OpenPanels(panelsToOpen);
                });
            }
            // When both lists are set, opening runs before closing because onClick calls listeners
            // in the order they were added.
            if (panelsToClose != null && panelsToClose.Count > 0)
            {
                GetComponent<Button>().onClick.AddListener(() =>
                {
                    PanelManager.Inst.ClosePanels(panelsToClose);
                });
            }
        }
    }
}
