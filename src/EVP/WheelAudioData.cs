/*
 * Two public float fields with no logic; callers read and write them.
 */
namespace EVP
{
	public class WheelAudioData
	{
		public float lastDownforce;
		public float lastWheelBumpTime;
	}
}
