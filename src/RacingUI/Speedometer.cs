using UnityEngine;
using UnityEngine.UI;

namespace RacingUI
{
    /// <summary>
    /// The gauge: a needle turned from zeroAngle (value 0) to fullAngle (value 1), the speed, and the
    /// gear (R for index 0, the reverse gear).
    /// </summary>
    public class Speedometer : MonoBehaviour
    {
        public RectTransform needle;
        public float zeroAngle = 120;
        public float fullAngle = -120;
        public Text speedText;
        public Text gearText;

        public void SetValue01(float value)
        {
            needle.localEulerAngles = new Vector3(0, 0, Mathf.Lerp(zeroAngle, fullAngle, value));
        }

        public void SetSpeed(int speed)
        {
            speedText.text = speed.ToString();
        }

        public void SetGear(int gear)
        {
            gearText.text = gear == 0 ? "R" : gear.ToString();
        }
    }
}
