// Stand-in for the standard-assets water used by the race maps (UnityStandardAssets.Water.WaterPro):
// it keeps whether it updates its reflections each frame (bUpdate); nothing is rendered.
using UnityEngine;

namespace UnityStandardAssets.Water
{
	public class WaterPro : MonoBehaviour
	{
		public bool bUpdate;
	}
}
