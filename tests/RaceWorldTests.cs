/*
 * Checks the world around the start of the beach map: the lake, the lift, hiding and fading by
 * distance, quality-gated objects, swaying plants, wheel effects and ground materials, nitro,
 * engine sound, screenshots and wheel-collider input. Race sets button controls and saves the
 * quality mode before loading the map. Frames steps one frame at a time under a held touch and
 * records each one-shot sound object it sees in played, which Played then queries. Sound checks
 * therefore see only sounds created during Frames calls.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;
using Globals = Lanrorex.GlobalScript;

namespace Game.Tests
{
	/// <summary>The race world around the start of a map: water, lift, distance culling, gated objects, wind, effects and the car's extras.</summary>
	public class RaceWorldTests : GameTest
	{
		static GameObject Car => Lanrorex.Lanrorex_VehicleManager.iVehicle;
		static float Speed => Car.GetComponent<Rigidbody>().velocity.magnitude;
		/// <summary>
		/// Speed is the body's velocity magnitude. Forward is the controller's own speed value,
		/// which the tests use to tell when braking has stopped the car.
		/// </summary>
		static float Forward => Car.GetComponent<EVP.VehicleController>().speed;
		static int Live(string system) => Obj(system).GetComponent<ParticleSystem>().particleCount;
		/// <summary>
		/// DeltaAngle maps the x rotation into -180 to 180, so 359 degrees reads -1 and the sway
		/// checks work on both sides.
		/// </summary>
		static float Angle(string plant) => Mathf.DeltaAngle(0, Obj(plant).transform.eulerAngles.x);
		/// <summary>
		/// Keyed by the one-shot audio object, so each sound counts once, with the time it was
		/// first seen.
		/// </summary>
		readonly Dictionary<GameObject, (string clip, float time)> played = new Dictionary<GameObject, (string, float)>();

		static void Race(int quality = 3)
		{
			Globals.iInputMode = Globals.INPUT_MODE_BUTTONS;
			// Saved before the map loads, so the scene starts in that quality mode.
			PlayerPrefs.SetInt("iQualityMode", quality);
			Start("Map_001_PalmBeach");
			Run("frames 1");
		}

		/// <summary>Frames one at a time (a finger on the buttons named, if any), until the condition holds, noting each one-shot sound.</summary>
		void Frames(int n, Func<bool> until = null, params string[] buttons)
		{
			// The condition is checked before each frame, so a condition already true stops
			// without stepping; n caps the number of frames.
			for (int f = 0; f < n && !(until?.Invoke() ?? false); f++)
			{
				Fingers(1, f == 0 ? TouchPhase.Began : TouchPhase.Stationary, buttons);
				// The query is copied to an array before the loop. TryAdd keeps the first time an
				// object was seen, so later frames do not move it.
				foreach (GameObject g in EngineHost.Objects.Where(g => g.name == "One shot audio").ToArray()) played.TryAdd(g, (g.GetComponent<AudioSource>().clip.name, Time.time));
			}
		}

		/// <summary>
		/// Times of the recorded sounds whose clip name begins with the given text, earliest first.
		/// </summary>
		float[] Played(string clip) => played.Values.Where(p => p.clip.StartsWith(clip)).Select(p => p.time).OrderBy(t => t).ToArray();

		[Fact]
		public void TheLakeSplashesAtMostEvery035SecondsMarksTheCarInTheWaterAndRunsTheLiveWaterNearbyOnlyAtQuality4()
		{
			Race(quality: 4);
			Assert.True(Shown("LakeStatic"));
			// At quality 4 the static lake shows until the car is in the water; after that the
			// live lake and its reflection take over.
			Assert.False(Shown("Lake") || Obj("LakeReflection").activeSelf);
			Frames(1000, () => Globals.bVehicleInTheWater, "xBack");
			Assert.Single(Played("splash"));
			Assert.True(Shown("Lake") && Obj("LakeReflection").activeSelf && Shown("LakeReflection"));
			Assert.False(Shown("LakeStatic"));
			Frames(1000, () => !Globals.bVehicleInTheWater, "xBack");
			// The car's box and its four wheels went in over 0.4 s.
			float[] splashes = Played("splash");
			// Five parts entered over 0.4 s, yet only two splashes sounded, 0.36 to 0.5 s apart.
			Assert.Equal(2, splashes.Length);
			Assert.InRange(splashes[1] - splashes[0], 0.36f, 0.5f);

			Globals.iQualityMode = 3;
			Run("frames 1");
			Assert.True(Shown("LakeStatic"));
			Assert.False(Shown("Lake") || Shown("LakeReflection"));
			// Dropping to quality 3 brings the static lake back. The reflection object stays
			// active but is no longer drawn.
			Assert.True(Obj("LakeReflection").activeSelf);
		}

		[Fact]
		public void TheFirstCarOnTheLiftRidesItsMovesWithTheCameraThenTheGateIsUpAndTheExitDown()
		{
			Race();
			Vector3 lift = Obj("Lift").transform.position;
			// 12 frames of reverse followed by 200 frames of coasting put the car onto the lift
			// behind it.
			Frames(12, null, "xBack");
			Frames(200);
			Assert.True(Logged("Lift:OnTriggerEnter..."));
			Vector3 moved = Obj("Lift").transform.position - lift;
			Assert.InRange(moved.y, 0.9f, 1f);
			Assert.InRange(moved.z, -2.05f, -1.9f);
			Assert.Equal(5f, Obj("Lift").transform.eulerAngles.y, 1);
			// The camera ends at the lift's displacement, within 0.01, turned the same 5 degrees
			// as the lift and the car.
			Assert.Equal(moved, Camera.main.transform.position, new Vector3Comparer());
			Assert.Equal(5f, Camera.main.transform.eulerAngles.y, 1);
			Assert.Equal(5f, Car.transform.eulerAngles.y, 1);
			Assert.InRange(Car.transform.position.y, 0.9f, 1f);
			Assert.Equal(0.68f, Obj("LiftGate").transform.position.y, 1);
			Assert.Equal(-2f, Obj("LiftExit").transform.position.y, 1);
			Assert.Equal(3, Played("liftStart").Length);
			Assert.Single(Played("liftEnd"));
			// Three start sounds play, then the single end sound after the last of them.
			Assert.True(Played("liftEnd")[0] > Played("liftStart")[2]);
		}

		class Vector3Comparer : IEqualityComparer<Vector3>
		{
			public bool Equals(Vector3 a, Vector3 b) => Vector3.Distance(a, b) < 0.01f;
			/// <summary>
			/// Every hash is 0, so each comparison reaches Equals and its 0.01 tolerance.
			/// </summary>
			public int GetHashCode(Vector3 v) => 0;
		}

		[Fact]
		public void SceneryBeyond96FromTheCameraHidesAndShowsAgainNearerAndBillboardsAndTheFrontLightDotFaceTheCamera()
		{
			Race();
			Assert.False(Shown("FarHouse") || Shown("FarSign") || Shown("FarSmoke"));
			Frames(12, null, "xBack");
			Frames(100);
			Assert.True(Shown("FarHouse") && Shown("FarSign") && Shown("FarSmoke"));
			Quaternion camera = Camera.main.transform.rotation;
			// The sign and the front light dot take the camera's rotation exactly.
			Assert.Equal(camera, Obj("FarSign").transform.rotation);
			Assert.Equal(camera, Obj("FrontLightDot").transform.rotation);
			// The car turned with the camera, so its front faces away: no dot.
			Assert.Equal(0f, Obj("FrontLightDot").transform.localScale.x, 3);
			foreach (var (yaw, size) in new[] { (180f + 5f, 0.5f), (90f + 5f, 0.25f) })
			{
				Car.transform.rotation = Quaternion.Euler(0, yaw, 0);
				Run("frames 1");
				// Dot size follows how far the car's front turns toward the camera: yaw 185 gives
				// 0.5 and yaw 95 gives 0.25.
				Assert.Equal(size, Obj("FrontLightDot").transform.localScale.x, 3);
				Assert.Equal(size, Obj("FrontLightDot").transform.localScale.y, 3);
			}
		}

		[Fact]
		public void TheAlphaFadesFrom88To96AndAtTheFarEndTheObjectHides()
		{
			Race();
			Renderer hill = Obj("FarHill").GetComponent<Renderer>();
			foreach (var (distance, alpha, shown) in new[] { (80f, 1f, true), (90f, 0.75f, true), (95f, 0.125f, true), (97f, 0.125f, false), (93f, 0.375f, true), (85f, 1f, true) })
			{
				// Camera z is set to the case's distance minus 92. Alpha falls linearly from 1 at
				// 88 to 0 at 96: 90 gives (96 - 90) / 8 = 0.75 and 93 gives 0.375. Past 96 the
				// renderer turns off and the last alpha stays.
				Camera.main.transform.position = new Vector3(0, 0, distance - 92f);
				Run("frames 1");
				Assert.Equal(shown, hill.enabled);
				Assert.Equal(alpha, hill.material.color.a, 3);
			}
		}

		[Fact]
		public void GatedObjectsAreOnOnlyAtTheirQualityModesAlwaysOrForTheirWorkingTimeAfterTheCarEnters()
		{
			Race();
			Assert.True(Obj("Lamps").activeSelf);
			Assert.False(Obj("Fireworks").activeSelf);
			// Drives forward until the switcher logs that the car entered. One more frame turns
			// the fireworks on, and within 150 more frames their working time has ended.
			Frames(200, () => Logged("ELPAEMSwitcher..."), "xForward");
			Run("frames 1");
			Assert.True(Obj("Fireworks").activeSelf);
			Run("frames 150");
			Assert.False(Obj("Fireworks").activeSelf);

			Run("tap xSettings");
			var on = new List<bool>();
			// Four taps that end at mode 4 visit modes 1 to 4, so the lamps are on only at modes 3
			// and 4.
			for (int i = 0; i < 4; i++) { Run("tap xChangeQuality", "frames 40"); on.Add(Obj("Lamps").activeSelf); }
			Assert.Equal(new[] { false, false, true, true }, on);
			Assert.Equal(4, Globals.iQualityMode);
		}

		[Fact]
		public void PlantsSwayWithinTheirRangeAtRestAndABushHitByTheCarStops()
		{
			Race();
			string[] plants = { "Grass", "Bush", "Tree" };
			float[] first = plants.Select(Angle).ToArray();
			for (int f = 0; f < 200; f++)
			{
				Run("frames 1");
				// Over 200 frames at rest, each plant stays within 2.5 degrees either way and ends
				// at a different angle.
				Assert.All(plants, p => Assert.InRange(Mathf.Abs(Angle(p)), 0f, 2.5f));
			}
			Assert.All(plants.Select((p, i) => Angle(p) - first[i]), d => Assert.NotEqual(0f, d));

			Frames(120, null, "xForward");
			Frames(300, () => Forward < 0.1f, "xBack");
			Run("frames 20");
			// The car stopped past z 16 after hitting the bush. From then on the grass keeps
			// swaying while the bush holds still.
			Assert.True(Car.transform.position.z > 16);
			float[] still = plants.Select(Angle).ToArray();
			Run("frames 20");
			Assert.NotEqual(still[0], Angle("Grass"));
			Assert.Equal(still[1], Angle("Bush"));
		}

		[Fact]
		public void EachPlantSwaysOnlyBelowItsSpeedLimitWhichQuality4RaisesTo6()
		{
			foreach (var (quality, frames, speed) in new[] { (3, 22, 3.5f), (4, 35, 5.5f) })
			{
				Race(quality);
				Frames(frames, null, "xForward");
				Run("frames 1");
				Assert.InRange(Speed, speed - 0.2f, speed + 0.2f);
				float[] before = new[] { "Grass", "Bush", "Tree" }.Select(Angle).ToArray();
				Run("frames 10");
				float[] after = new[] { "Grass", "Bush", "Tree" }.Select(Angle).ToArray();
				// At quality 3 and about 3.5 m/s only the tree still sways; at quality 4 and about
				// 5.5 m/s all three do.
				Assert.Equal(quality == 4 ? new[] { true, true, true } : new[] { false, false, true }, before.Select((a, i) => a != after[i]).ToArray());
			}
		}

		[Fact]
		public void TheEffectsFollowSpeedSlipTheGroundAndTheWater()
		{
			Race();
			var wheels = Car.GetComponent<EVP.VehicleController>().wheelData;
			Assert.True(Live("exhaustParticleL") > 0 && Live("exhaustParticleR") > 0);
			Assert.Equal("Asphalt", wheels[2].groundMaterial.physicMaterial.name);
			Frames(60, null, "xForward");
			Assert.True(Live("dirtParticleRL") > 0 && Live("dirtParticleRR") > 0);
			// Driving on asphalt gives rear dirt particles and no exhaust, dust or smoke.
			Assert.Equal(0, Live("exhaustParticleL") + Live("dustParticleRL") + Live("smokeParticleRL"));
			Frames(8, null, "xBack");
			// Hard braking smokes all four wheels and stops the dirt.
			Assert.All(new[] { "FL", "FR", "RL", "RR" }, w => Assert.True(Live("smokeParticle" + w) > 0));
			Assert.Equal(0, Live("dirtParticleRL"));
			Frames(300, () => Forward < 0.1f, "xBack");

			Frames(1000, () => wheels[2].groundMaterial?.physicMaterial.name == "Grass", "xBack");
			Frames(5, null, "xBack");
			// On grass the surface is soft, giving rear dust with no front dust and no smoke.
			Assert.Equal(EVP.GroundMaterial.SurfaceType.Soft, wheels[2].groundMaterial.surfaceType);
			Assert.True(Live("dustParticleRL") > 0 && Live("dustParticleRR") > 0);
			Assert.Equal(0, Live("dustParticleFL") + Live("smokeParticleRL"));
			Frames(1000, () => Globals.bVehicleInTheWater, "xBack");
			Frames(5, null, "xBack");
			Assert.True(Live("smokeParticleFL") > 0);
			// In the water the front smoke lasts 0.3 s.
			Assert.Equal(0.3f, Obj("smokeParticleFL").GetComponent<ParticleSystem>().startLifetime);
		}

		[Fact]
		public void TheGroundMaterialIsThePhysicMaterialsElseByNameTheObjectsOneElseTheFirst()
		{
			Race();
			var grounds = UnityEngine.Object.FindObjectOfType<EVP.GroundMaterialManager>();
			EVP.GroundMaterial[] list = grounds.groundMaterials;
			// The ground collider's own material maps to entry 2, the three names map to entry 1
			// by name, and an unknown name falls back to entry 0.
			Assert.Same(list[2], grounds.GetGroundMaterial(Obj("Ground").GetComponent<Collider>().sharedMaterial));
			foreach (string name in new[] { "LightObjects", "LightObjects.blockage", "Rubber" })
				Assert.Same(list[1], grounds.GetGroundMaterial(new PhysicMaterial { name = name }));
			Assert.Same(list[0], grounds.GetGroundMaterial(new PhysicMaterial { name = "Ice" }));
		}

		[Fact]
		public void NitroPushesTheCarOnlyBelowItsTopSpeedAndETheImpulseLiftsIt()
		{
			Race();
			Run("key N 25");
			// 25 frames of nitro from rest give 4 to 5 m/s, and further bursts stop adding speed
			// at about 20 m/s.
			Assert.InRange(Speed, 4f, 5f);
			float top = 0;
			for (int i = 0; i < 20; i++) { Run("key N 10"); top = Mathf.Max(top, Speed); }
			Assert.InRange(top, 19.8f, 20.2f);

			// One frame of E lifts the car above 0.3 within 5 frames, and it settles back down
			// within 100 frames.
			Run("key E 1", "frames 5");
			Assert.True(Car.transform.position.y > 0.3f);
			Run("frames 100");
			Assert.InRange(Car.transform.position.y, -0.2f, 0.05f);
		}

		[Fact]
		public void TheEngineSoundGetsRpmSpeedPedalReverseAndShifting()
		{
			Race();
			var sound = Car.GetComponentInChildren<RealisticEngineSound>();
			var audio = Car.GetComponent<EVP.VehicleAudio>();
			// The engine sound takes its limits from the vehicle audio and the controller.
			Assert.Equal(audio.engine.maxRpm, sound.maxRPMLimit);
			Assert.Equal(Car.GetComponent<EVP.VehicleController>().maxSpeedForward, sound.carMaxSpeed);
			Frames(20, () => sound.isShifting, "xForward");
			Assert.True(sound.gasPedalPressing);
			Assert.Equal(audio.simulatedEngineRpm, sound.engineCurrentRPM);
			Assert.Equal(Car.GetComponent<EVP.VehicleController>().speed, sound.carCurrentSpeed);
			// During a shift the gas pedal reads as released; 11 frames later the shift is over
			// and the pedal reads pressed again.
			Frames(60, () => sound.isShifting, "xForward");
			Assert.False(sound.gasPedalPressing);
			Frames(11, null, "xForward");
			Assert.False(sound.isShifting);
			Assert.True(sound.gasPedalPressing);
			Frames(300, () => Forward < 0.1f, "xBack");
			Frames(30, null, "xBack");
			Assert.True(sound.isReversing);
		}

		[Fact]
		public void F9SavesTheNextScreenshotNumberThatIsNotTaken()
		{
			// A fresh temporary folder becomes the working directory so screenshots land there.
			// The finally block restores the directory and deletes the folder.
			string folder = Directory.CreateTempSubdirectory().FullName, before = Directory.GetCurrentDirectory();
			Directory.SetCurrentDirectory(folder);
			try
			{
				File.WriteAllText("screenshot2.png", "kept");
				Race();
				Run("key F9 1", "key F9 1");
				// The existing screenshot2 is left untouched: two presses write 1 and 3 and
				// nothing beyond them.
				Assert.Equal("kept", File.ReadAllText("screenshot2.png"));
				Assert.False(File.Exists("screenshot4.png"));
				Assert.True(File.Exists("screenshot1.png") && File.Exists("screenshot3.png"));
			}
			finally { Directory.SetCurrentDirectory(before); Directory.Delete(folder, true); }
		}

		[Fact]
		public void TheAxesDriveAndSteerTheWheelCollidersAndSpaceBrakesThem()
		{
			Race();
			var move = Car.GetComponent<CarMovementScript>();
			WheelCollider[] wheels = { move.WheelColFL, move.WheelColFR, move.WheelColRL, move.WheelColRR };
			Run("axis Vertical 0.5", "axis Horizontal -1", "frames 1");
			// Half the vertical axis gives 200 motor torque on every wheel. Full left steers the
			// front wheels to -30 and leaves the rear wheels straight.
			Assert.All(wheels, w => Assert.Equal(200f, w.motorTorque));
			Assert.Equal(new[] { -30f, -30f, 0f, 0f }, wheels.Select(w => w.steerAngle));
			Run("key Space 3");
			// After the key command the brake torque reads 0. With Space fed as held into the next
			// frame, every wheel gets 1000.
			Assert.All(wheels, w => Assert.Equal(0f, w.brakeTorque));
			Input.FeedKeys(new[] { new HashSet<KeyCode> { KeyCode.Space } });
			Run("frames 1");
			Assert.All(wheels, w => Assert.Equal(1000f, w.brakeTorque));
		}
	}
}
