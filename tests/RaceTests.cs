/*
 * Starts races the way the menu would and drives them with simulated touch buttons. It checks car
 * and world choice, the three control modes, checkpoint scoring and ranking, the end screens, the
 * exit sign and the settings. Race writes the menu's GlobalScript choices and then loads the map.
 * DriveUntil and DriveToTheEnd hold forward frame by frame, and RaceClockTests reuses these
 * helpers and the car accessors through a static import.
 */
using System;
using System.Linq;
using Lanrorex;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	using GlobalScript = Lanrorex.GlobalScript;

	public class RaceTests : GameTest
	{
		/// <summary>
		/// Read anew on each use, so it follows whichever car the vehicle manager made active in
		/// the current scene.
		/// </summary>
		internal static GameObject CarObject => Lanrorex_VehicleManager.iVehicle;
		internal static EVP.VehicleController Car => CarObject.GetComponent<EVP.VehicleController>();
		/// <summary>
		/// Velocity projected on the car's forward axis: positive going forward and negative while
		/// reversing, unlike a plain magnitude.
		/// </summary>
		static float Speed => Vector3.Dot(CarObject.GetComponent<Rigidbody>().velocity, CarObject.transform.forward);

		/// <summary>What the menu sets before it loads a level's map.</summary>
		internal static void Race(int vehicle = 4, int mode = GlobalScript.INPUT_MODE_BUTTONS, string map = "Map_001_PalmBeach", e.GameMods game = e.GameMods.FreeRacing)
		{
			GlobalScript.LoadingLevel = "Level_001";
			GlobalScript.LoadingMap = map;
			GlobalScript.ActiveWorldNumber = 2;
			GlobalScript.ActiveVehicleNumber = vehicle;
			GlobalScript.ActiveVehicleVersion = 2;
			GlobalScript.ActiveWorldGameMode = game;
			GlobalScript.iInputMode = mode;
			Start(map);
		}

		/// <summary>Forward held until done (at most 500 frames), then lifted.</summary>
		internal static void DriveUntil(Func<bool> done)
		{
			// The first frame begins the touch and later frames hold it. The condition is checked
			// before each frame, so a condition already true costs no frame. After 500 frames the
			// drive stops whatever the result.
			for (int i = 0; i < 500 && !done(); i++) Fingers(1, i == 0 ? TouchPhase.Began : TouchPhase.Stationary, "xForward");
			Fingers(1, TouchPhase.Ended, "xForward");
		}

		/// <summary>
		/// Stops once the passed-checkpoint count reaches the given number; 3 finishes the beach
		/// level.
		/// </summary>
		internal static void DriveToTheEnd(int checkpoints) => DriveUntil(() => GlobalScript.iLevelReadyCheckpoints >= checkpoints);

		[Fact]
		public void RaceStartTurnsOnTheChosenCarColourAndWorldAndTakesTheRaceSettingsFromTheCar()
		{
			// All three end flags are set beforehand, so the assertions below show that starting
			// the race clears them.
			GlobalScript.bGameOver = GlobalScript.bGameComplete = GlobalScript.bGameTimeIsUp = true;
			Race(vehicle: 5, map: "Map_009_CrissCross");
			Assert.Equal("Map_009_CrissCross", EngineHost.SceneName);
			for (int v = 1; v <= Player.MapScene.Cars; v++)
			{
				Assert.Equal(v == 5, Obj("Vehicle_" + v).activeSelf);
				Assert.Equal(v == 5, Obj("VehicleWorld_" + v).activeSelf);
			}
			Assert.Equal(2, Lanrorex_VehicleManager.iActiveVehicleVersion);
			Assert.True(Obj("World_2").activeSelf);
			Assert.False(Obj("World_1").activeSelf);
			var input = Obj("Vehicle_5").GetComponent<Lanrorex_VehicleInput>();
			// Max checkpoints and running time are copied from the chosen car's input component.
			Assert.Equal(input.WorldMaxCheckpoints, GlobalScript.iLevelMaxCheckpoints);
			Assert.Equal(input.WorldRuningTime, GlobalScript.iActiveVehicleRuningTime);
			// With vehicle version 2, the WVB object is on and WVA is off.
			Assert.Equal("WVB", GlobalScript.sWorldVersion);
			Assert.True(Obj("WVB").activeSelf);
			Assert.False(Obj("WVA").activeSelf);
			Assert.True(GlobalScript.bGameStarted);
			Assert.False(GlobalScript.bGameOver || GlobalScript.bGameComplete || GlobalScript.bGameTimeIsUp);
			Assert.True(Logged("[FirebaseAnalytics] LogEvent level_start level_name=EOR-Level_001-Q3"));
			Run("frames 1");
			Assert.Equal("0/" + input.WorldMaxCheckpoints, Obj("Score").GetComponent<GUIText>().text);
		}

		[Fact]
		public void ChoicesOutOfRangeFallBackToCarOneVersionOneAndWorldOne()
		{
			// World 7, car 0 and version 6 are outside what the map has, and each falls back to 1.
			GlobalScript.ActiveWorldNumber = 7;
			GlobalScript.ActiveVehicleNumber = 0;
			GlobalScript.ActiveVehicleVersion = 6;
			Start("Map_002_Autobahn");
			Assert.True(Obj("Vehicle_1").activeSelf);
			Assert.False(Obj("Vehicle_0").activeSelf);
			Assert.Equal(1, Lanrorex_VehicleManager.iActiveVehicleVersion);
			Assert.True(Obj("World_1").activeSelf);
			Assert.False(Obj("World_0").activeSelf);
		}

		[Fact]
		public void ButtonsDriveBrakeReverseSteerAndHandbrake()
		{
			Race();
			Fingers(60, TouchPhase.Began, "xForward");
			Assert.Equal(1, Car.throttleInput);
			Assert.True(CarObject.transform.position.z > 5 && Speed > 5);
			// While moving forward, the first frame of back brakes and lights the stop lamp.
			// Holding back for 60 frames turns braking into reversing.
			Fingers(1, TouchPhase.Began, "xBack");
			Assert.Equal((0f, 1f), (Car.throttleInput, Car.brakeInput));
			Assert.True(CarObject.transform.Find("BackStopLightL").gameObject.GetComponent<Renderer>().enabled);
			Fingers(60, TouchPhase.Stationary, "xBack");
			Assert.Equal((-1f, 0f), (Car.throttleInput, Car.brakeInput));
			Assert.True(Speed < 0);
			Fingers(1, TouchPhase.Ended, "xBack");
			Run("frames 100");

			Fingers(10, TouchPhase.Began, "xRight");
			Assert.True(Car.steerInput > 0.3f);
			Fingers(1, TouchPhase.Ended, "xRight");
			Run("frames 10");
			Assert.True(Mathf.Abs(Car.steerInput) < 0.01f);
			Fingers(10, TouchPhase.Began, "xLeft");
			Assert.True(Car.steerInput < -0.3f);

			Fingers(5, TouchPhase.Began, "xHandBrake");
			Assert.Equal(1, Car.handbrakeInput);
			// The handbrake lights the right stop lamp, and lifting it turns the lamp off in the
			// same frame.
			Assert.True(CarObject.transform.Find("BackStopLightR").gameObject.GetComponent<Renderer>().enabled);
			Fingers(1, TouchPhase.Ended, "xHandBrake");
			Assert.Equal(0, Car.handbrakeInput);
			Assert.False(CarObject.transform.Find("BackStopLightR").gameObject.GetComponent<Renderer>().enabled);
		}

		[Fact]
		public void BackBrakesAbove21OrAbove3WhenSteeringLittleAndElseReverses()
		{
			Race();
			Fingers(150, TouchPhase.Began, "xForward");
			Fingers(25, TouchPhase.Began, "xForward", "xRight");
			// Above 21 m/s back still brakes, even with steering at 0.2 or more.
			Assert.True(Speed > 21 && Car.steerInput >= 0.2f);
			Fingers(1, TouchPhase.Began, "xBack", "xRight");
			Assert.Equal((0f, 1f), (Car.throttleInput, Car.brakeInput));
			while (Speed > 15) Fingers(1, TouchPhase.Stationary, "xBack", "xRight");
			Assert.Equal((-1f, 0f), (Car.throttleInput, Car.brakeInput));

			Fingers(1, TouchPhase.Ended, "xBack", "xRight");
			Run("frames 5");
			// With steering under 0.2 and speed still above 3, back brakes again.
			Assert.True(Speed > 3 && Mathf.Abs(Car.steerInput) < 0.2f);
			Fingers(1, TouchPhase.Began, "xBack");
			Assert.Equal((0f, 1f), (Car.throttleInput, Car.brakeInput));
		}

		[Fact]
		public void ButtonSteeringRampsUpFasterAtRestThanAtSpeed()
		{
			Race();
			Run("frames 1");
			var steps = new System.Collections.Generic.List<float>();
			for (int i = 0; i < 6; i++) { float before = Car.steerInput; Fingers(1, i == 0 ? TouchPhase.Began : TouchPhase.Stationary, "xRight"); steps.Add(Car.steerInput - before); }
			Assert.Equal(0.015f, steps[0], 4);
			// From rest each held frame adds 0.015, then 0.020, 0.025 and so on, 0.005 more each
			// time, so six frames reach 0.165.
			for (int i = 1; i < steps.Count; i++) Assert.Equal(steps[i - 1] + 0.005f, steps[i], 4);
			Fingers(1, TouchPhase.Ended, "xRight");
			float held = Car.steerInput;
			Run("frames 1");
			// On release, one frame keeps 45 percent of the steering, so 0.165 becomes about
			// 0.074.
			Assert.Equal(held * 0.45f, Car.steerInput, 4);

			Run("frames 20");
			Fingers(100, TouchPhase.Began, "xForward");
			Fingers(1, TouchPhase.Began, "xForward", "xRight");
			float[] s = new float[3];
			for (int i = 0; i < 3; i++) { s[i] = Car.steerInput; Fingers(1, TouchPhase.Stationary, "xForward", "xRight"); }
			// The expression is the growth between two successive steps (the second difference).
			// At speed it is only 0.001 to 0.0025 per frame, against 0.005 at rest.
			Assert.InRange(Car.steerInput - 2 * s[2] + s[1], 0.001f, 0.0025f);
		}

		[Fact]
		public void ADragOnTheSteeringWheelSteersAndAFingerRestingOnItDoesNot()
		{
			Race(mode: GlobalScript.INPUT_MODE_STEERING);
			Assert.True(On("xLeftRight"));
			Assert.False(On("xLeft"));
			// A finger resting on the wheel for 30 frames does not steer.
			Fingers(30, TouchPhase.Began, "xLeftRight");
			Assert.Equal(0, Car.steerInput);
			Vector2 c = Obj("xLeftRight").GetComponent<GUITexture>().ScreenRect.center;
			// A 150-pixel drag right from the wheel's centre in 5 steps steers above 0.15. 20
			// frames after the drag the car's steering is back at 0.
			Run($"drag {c.x} {c.y} {c.x + 150} {c.y} 5");
			Assert.True(GlobalScript.VehicleInputSteer > 0.15f);
			Run("frames 20");
			Assert.Equal(0, Car.steerInput);
			Run($"drag {c.x} {c.y} {c.x - 150} {c.y} 5");
			Assert.True(GlobalScript.VehicleInputSteer < -0.15f);
		}

		[Fact]
		public void TiltSteersAndTheGyroResetButtonZeroesIt()
		{
			Race(mode: GlobalScript.INPUT_MODE_GYROSCOPE);
			Assert.True(On("xForwardG") && On("xGyroResetG"));
			Assert.False(On("xForward"));
			Run("tilt 0.3", "frames 2");
			Assert.True(Car.steerInput > 0.2f);
			// The reset takes the current 0.3 tilt as zero, shows the reset text and zeroes the
			// steering. A later tilt of 0.1 therefore lies left of it and steers negative.
			Run("tap xGyroResetG");
			Assert.True(TextOn("xGyroReset1Text"));
			Assert.Equal(0, Car.steerInput, 4);
			Run("tilt 0.1", "frames 60");
			Assert.True(Car.steerInput < 0);
			Assert.False(TextOn("xGyroReset1Text"));
		}

		[Fact]
		public void EachCheckpointScoresAndRisesAndTheLastCompletesTheLevel()
		{
			// The new-level flag is set so that its removal at completion can be checked.
			PlayerPrefs.SetInt("Level_001_new", 1);
			Race();
			Assert.Equal(3, GlobalScript.iLevelMaxCheckpoints);
			GameObject first = Obj("VehicleWorld_4").transform.Find("Checkpoint_1").gameObject;
			DriveToTheEnd(1);
			Assert.Equal(10, GlobalScript.iHighScore);
			Assert.Equal(10, PlayerPrefs.GetInt("iHighScore"));
			Run("frames 1");
			Assert.Equal("1/3", Obj("Score").GetComponent<GUIText>().text);
			Assert.True(first.transform.position.y > 0);
			// 40 frames after the pass, the raised checkpoint is destroyed and the gold label
			// shows the 10 it scored. The level is not marked done until the last checkpoint.
			Run("frames 40");
			Assert.Equal("10 Gold", Obj("xShowGoldText").GetComponent<GUIText>().text);
			Assert.True(first == null);
			Assert.False(PlayerPrefs.HasKey("Level_001"));

			DriveToTheEnd(3);
			Assert.True(GlobalScript.bGameOver && GlobalScript.bGameComplete && GlobalScript.bNewBestTime);
			// 30 is the level's gold maximum: 3 checkpoints at 10 each.
			Assert.Equal(30, GlobalScript.nGoldMaxScore);
			Assert.Equal(1, PlayerPrefs.GetInt("Level_001"));
			Assert.Equal(1, PlayerPrefs.GetInt("Level_001_checkmark"));
			Assert.False(PlayerPrefs.HasKey("Level_001_new"));
			// The run takes 4 to 6 s, inside the car's running time, so it ranks 3.
			Assert.InRange(PlayerPrefs.GetFloat("fTimeLevel_001"), 4f, 6f);
			Assert.Equal(3, PlayerPrefs.GetInt("fRankLevel_001"));
			Assert.Equal(1, GlobalScript.iPerformedLevels);
		}

		[Fact]
		public void TheRankFollowsTheTimeAndOnlyANewBestIsStored()
		{
			int[] Finish(int waitFrames)
			{
				Race();
				Run("frames " + waitFrames);
				DriveToTheEnd(3);
				// The rank comes from the last log line with this prefix, and Substring(19) skips
				// the prefix's 19 characters.
				string rank = EngineHost.Logs.Last(l => l.StartsWith("iCurrentLevelRank: "));
				return new[] { int.Parse(rank.Substring(19)), PlayerPrefs.GetInt("fRankLevel_001"), GlobalScript.bNewBestTime ? 1 : 0 };
			}
			// The car's running time is 30 s: rank 3 within it, 2 within 1.4 times, 1 within 3 times, else 0.
			Assert.Equal(new[] { 1, 1, 1 }, Finish(2000));
			// At 50 frames a second, 2000 frames plus the drive is about 45 s: past 42 s (1.4
			// times 30) but within 90 s, so rank 1. 1500 frames plus the drive is about 35 s,
			// giving rank 2 and a new best.
			Assert.Equal(new[] { 2, 2, 1 }, Finish(1500));
			float best = PlayerPrefs.GetFloat("fTimeLevel_001");
			// 4600 frames (92 s) exceed three times the running time, so the rank is 0. The stored
			// rank stays 2 and the stored time is kept, because only a new best is written.
			Assert.Equal(new[] { 0, 2, 0 }, Finish(4600));
			Assert.Equal(best, PlayerPrefs.GetFloat("fTimeLevel_001"));
		}

		[Fact]
		public void TheCongratulationsScreenShowsAndATapLoadsTheMenuWithTheNextTileOpen()
		{
			PlayerPrefs.SetInt("v345", 1);
			Race();
			DriveToTheEnd(3);
			Assert.True(On("xCongratulationsGUI"));
			Assert.False(On("xGameOver"));
			Assert.False(On("xForward"));
			Assert.True(GlobalScript.bShowAdMobInterstitialAtMainMenu);
			Run("tap xCongratulationsGUI");
			Assert.Equal(1, EngineHost.SceneIndex);
			Assert.True(PlayerPrefs.HasKey("Level_001") && PlayerPrefs.HasKey("Level_001_checkmark"));
			// Completing level 1 opens level 2 on the menu, while level 3 stays padlocked.
			Assert.False(Shown("Level_002_padlock"));
			Assert.True(Shown("Level_003_padlock"));
		}

		[Fact]
		public void ACarOnItsRoofForThreeSecondsEndsTheRaceWithTheGameOverScreen()
		{
			Race();
			CarObject.transform.rotation = Quaternion.Euler(0, 0, 180);
			// Upside down, 140 frames (2.8 s) is not yet enough and 160 frames (3.2 s) is.
			Run("frames 140");
			Assert.False(GlobalScript.bGameOver);
			Run("frames 20");
			Assert.True(GlobalScript.bGameOver);
			Assert.False(GlobalScript.bGameComplete);
			Assert.True(Obj("Flame").activeSelf);
			Assert.True(On("xGameOver"));
			Assert.False(On("xCongratulationsGUI"));
			Run("tap xGameOver");
			Assert.Equal(1, EngineHost.SceneIndex);
			Assert.False(PlayerPrefs.HasKey("Level_001"));
		}

		[Fact]
		public void ACrashInAMapWithoutAFlameStillWindsTheEngineDown()
		{
			Race();
			// Clears the private flame reference by reflection, so the car behaves as in a map
			// with no flame.
			typeof(Lanrorex_VehicleInput).GetField("iFlame", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
				.SetValue(CarObject.GetComponent<Lanrorex_VehicleInput>(), null);
			CarObject.transform.rotation = Quaternion.Euler(0, 0, 180);
			Run("frames 260");
			Assert.True(GlobalScript.bGameOver);
			Assert.InRange(CarObject.GetComponent<EVP.VehicleAudio>().engine.idlePitch, 0.29f, 0.3f);
		}

		[Fact]
		public void TheExitSignLoadsTheMenuAndAsksForItsAdAfter15Seconds()
		{
			foreach (int seconds in new[] { 2, 17 })
			{
				Race();
				// 50 frames a second: 100 frames for 2 s and 850 frames for 17 s.
				Run("frames " + seconds * 50);
				Fingers(1, TouchPhase.Began, "xExitSign");
				// The ad is asked for only after 15 s, while the ready check answers yes in both
				// cases. The menu loads when the sign is released.
				Assert.Equal(seconds > 15, GlobalScript.bShowAdMobInterstitialAtMainMenu);
				Assert.True(Prime31.AdMobAndroid.isInterstitialReady());
				Fingers(1, TouchPhase.Ended, "xExitSign");
				Assert.Equal(1, EngineHost.SceneIndex);
			}
		}

		[Fact]
		public void SettingsShowTheirButtonsAndCycleQualityAndControls()
		{
			Race();
			Assert.False(On("xChangeQuality"));
			Run("tap xSettings");
			Assert.True(On("xChangeQuality") && On("xChangeControls") && TextOn("xMQText") && TextOn("xButtonsText"));

			int Quality() { Run("tap xChangeQuality", "frames 40"); return GlobalScript.iQualityMode; }
			// Each tap steps the quality mode by one and wraps from 4 to 1; the 40 frames let each
			// change take effect.
			Assert.Equal(new[] { 1, 2, 3, 4, 1 }, new[] { Quality(), Quality(), Quality(), Quality(), Quality() });
			Assert.Equal(1, PlayerPrefs.GetInt("iQualityMode"));
			Assert.Equal(1, QualitySettings.GetQualityLevel());
			Assert.True(TextOn("xOFFText"));
			// Quality 1 is saved, sets Unity's quality level to 1, shows the OFF text and brings
			// the far clip plane in to 64.
			Assert.Equal(64, Camera.main.farClipPlane);

			Run("tap xChangeControls");
			// Controls cycle from buttons to steering wheel to gyroscope and back to buttons. Gyro
			// mode also hides the repair button.
			Assert.Equal(2, PlayerPrefs.GetInt("iInputMode"));
			Assert.True(On("xLeftRight") && TextOn("xSteeringText"));
			Assert.False(On("xLeft"));
			Run("tap xChangeControls");
			Assert.Equal(3, GlobalScript.iInputMode);
			Assert.True(On("xForwardG") && On("xGyroResetG"));
			Assert.False(On("xForward") || On("xRepair"));
			Run("tap xChangeControls");
			Assert.Equal(1, PlayerPrefs.GetInt("iInputMode"));
			Assert.True(On("xLeft") && On("xForward") && On("xRepair"));

			Run("tap xSettings");
			Assert.False(On("xChangeQuality") || TextOn("xButtonsText"));
		}

		[Fact]
		public void TheRepairButtonRepairsTheCarAndShowsTheRepairingText()
		{
			Race();
			Assert.False(TextOn("xRepairingText"));
			Run("tap xRepair");
			Assert.True(CarObject.GetComponent<EVP.VehicleDamage>().m_repairing);
			Assert.True(TextOn("xRepairingText"));
		}
	}
}
