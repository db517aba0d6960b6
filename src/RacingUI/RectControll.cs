/*
 * Moves a UI element's anchored position along one axis at a time, keeping the other axis as it
 * was.
 */
using UnityEngine;

namespace RacingUI
{
    [RequireComponent(typeof(RectTransform))]
    public class RectControll : MonoBehaviour
    {

        private RectTransform rect;

        void Awake()
        {
            
            rect = GetComponent<RectTransform>();
        }

        public void SetX(float x)
        {
            // The RectTransform is fetched here too, so SetX and SetY work if called before Awake
            // has run, such as on an inactive object.
            if (rect == null)
            {
                Awake();
            }
            rect.anchoredPosition = new Vector2(x, rect.anchoredPosition.y);
        }
        public void SetY(float y)
        {
            if (rect == null)
            {
                Awake();
            }
            rect.anchoredPosition = new Vector2(rect.anchoredPosition.x, y);
        }
    }
}
