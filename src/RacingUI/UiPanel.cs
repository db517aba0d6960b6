using UnityEngine;

namespace RacingUI
{
    /// <summary>A panel of the screen: PanelManager opens it by activating it and closes it by deactivating it.</summary>
    public class UiPanel : MonoBehaviour
    {
    }
}
