// Stand-in for the EVP vehicle physics' VehicleAudio: it holds the engine's volumes and pitch,
// which the game fades at the end of a race; no sound is made.
using UnityEngine;

namespace EVP
{
	public class VehicleAudio : MonoBehaviour
	{
		public EngineSettings engine = new EngineSettings();

		[System.Serializable]
		public class EngineSettings
		{
			public float idleVolume = 0.4f;
			public float upVolume = 0.6f;
			public float downVolume = 0.4f;
			public float idlePitch = 0.6f;
		}
	}
}
