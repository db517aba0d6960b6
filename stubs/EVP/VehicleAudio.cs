// Stand-in for the EVP vehicle physics' VehicleAudio: it holds the engine's volumes and pitch,
// which the game fades at the end of a race, and the gear and engine RPM of a plain gearbox (the
// car's top speed split evenly over the gears, -1 backwards); no sound is made.
using UnityEngine;

namespace EVP
{
	public class VehicleAudio : MonoBehaviour
	{
		public EngineSettings engine = new EngineSettings();
		public int simulatedGear = 1;
		public float simulatedEngineRpm;

		[System.Serializable]
		public class EngineSettings
		{
			public float idleVolume = 0.4f;
			public float upVolume = 0.6f;
			public float downVolume = 0.4f;
			public float idlePitch = 0.6f;
			public float idleRpm = 800f, maxRpm = 6500f;
			public int gears = 5;
			public AudioSource audioEngineUP;
		}

		void Update()
		{
			VehicleController car = GetComponent<VehicleController>();
			if (car == null) return;
			float band = car.maxSpeedForward / engine.gears;
			simulatedGear = car.speed < -0.1f ? -1 : Mathf.Clamp(1 + (int)(car.speed / band), 1, engine.gears);
			float inGear = simulatedGear < 0 ? -car.speed / band : car.speed / band - (simulatedGear - 1);
			simulatedEngineRpm = engine.idleRpm + (engine.maxRpm - engine.idleRpm) * Mathf.Clamp01(inGear);
		}
	}
}
