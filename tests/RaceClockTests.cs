/*
 * Races on the beach map and checks the clock, the time-up ending, the bonus seconds granted by
 * the result tap, the gold pickup and its saved check values, the hits that do or do not end a
 * race, the frame-rate label and the rival car. The helpers build on RaceTests' Race and
 * DriveUntil, imported statically. Each test starts a race and then steps frames or holds touch
 * buttons. Globals such as GlobalScript.fBonusTime are set before Race so the race starts with
 * them.
 */
using System;
using System.Linq;
using Lanrorex;
using UnityEngine;
using Xunit;
using static Game.Tests.RaceTests;

namespace Game.Tests
{
	using GlobalScript = Lanrorex.GlobalScript;

	public class RaceClockTests : GameTest
	{
		/// <summary>The car moved to the start of the roadside lane, then driven forward until done.</summary>
		static void DriveTheLaneUntil(Func<bool> done)
		{
			CarObject.transform.position = new Vector3(Player.MapScene.Lane, 0, 0);
			DriveUntil(done);
		}

		/// <summary>The named object thrown at the standing car from 4 m ahead, run until it has passed through.</summary>
		static void Throw(string name, float speed)
		{
			Obj(name).transform.position = CarObject.transform.position + new Vector3(0, 0, 4);
			// The extra minus velocity.z cancels any z velocity the body already has, so after
			// this VelocityChange it moves toward the car at exactly speed, whether freshly placed
			// or still moving from an earlier throw.
			Obj(name).GetComponent<Rigidbody>().AddForce(new Vector3(0, 0, -speed - Obj(name).GetComponent<Rigidbody>().velocity.z), ForceMode.VelocityChange);
			// Enough physics steps to cover 9 m at that speed, plus 2. With a 0.02 s step and
			// speed 100, 9 / 2 = 4.5 casts to 4, so 6 frames run.
			Run("frames " + (int)(9 / (speed * Time.fixedDeltaTime) + 2));
		}

		/// <summary>Runs to the time-up game over (the clock cut short) and taps the result: the bonus after the tap.</summary>
		static float TimeUpBonus(float bonus, bool online)
		{
			GlobalScript.fBonusTime = bonus;
			EngineHost.InternetReachable = online;
			Race();
			// With 0.1 s left, time runs out almost at once instead of after the full clock.
			GlobalScript.fRemainingTime = 0.1f;
			Run("frames 160");
			Assert.True(GlobalScript.bGameOver && On("xGameOver"));
			Run("tap xGameOver");
			Assert.Equal(1, EngineHost.SceneIndex);
			return GlobalScript.fBonusTime;
		}

		/// <summary>
		/// The clock starts at 2:00 plus the 5 bonus seconds. The 3050 frames run so far bring it
		/// to 1:04, which is 61 s at 50 frames a second, so time runs out at about 125 s.
		/// </summary>
		[Fact]
		public void TheClockCountsDownAndWhenTimeIsUpTheCarBrakesTheCheckpointsGoAndTheRaceEnds()
		{
			GlobalScript.fBonusTime = 5;
			Race();
			Run("frames 1");
			Assert.Equal(("2:05", "2:05"), (Text("Time"), Text("TimeShadow")));
			Assert.False(TextOn("xNewBestTimeText"));
			Run("frames 3049");
			Assert.Equal("1:04", Text("Time"));
			for (int i = 0; i < 4000 && !GlobalScript.bGameTimeIsUp; i++) Run("frames 1");
			Assert.InRange(Time.timeSinceLevelLoad, 125f, 125.1f);
			Assert.Equal(("0:00", "0:00"), (Text("Time"), Text("TimeShadow")));
			Assert.Equal("TIME IS UP", Text("xNewBestTimeText"));
			Assert.True(TextOn("xNewBestTimeText"));

			// Fetched while it still exists. Once it is destroyed, Unity's overloaded == makes it
			// compare equal to null, and that is how its removal is checked below.
			GameObject checkpoint = Obj("VehicleWorld_4").transform.Find("Checkpoint_1").gameObject;
			Fingers(10, TouchPhase.Began, "xForward");
			Assert.Equal((0f, 1f), (Car.throttleInput, Car.brakeInput));
			Assert.True(checkpoint.transform.position.y > 0);
			Run("frames 40");
			Assert.True(checkpoint == null);
			Assert.False(GlobalScript.bGameOver);
			Run("frames 110");
			Assert.True(GlobalScript.bGameOver && On("xGameOver"));
			Assert.False(GlobalScript.bGameComplete || Obj("Flame").activeSelf);
			Run("tap xGameOver");
			Assert.Equal(10, GlobalScript.fBonusTime);
			Assert.Equal(1, EngineHost.SceneIndex);
		}

		[Fact]
		public void TheResultTapAdds5BonusSecondsUpTo30WhenOnlineAndACompletedLevelClearsTheBonus()
		{
			// A bonus already at the 30 cap stays 30, and offline a bonus of 5 is not raised.
			Assert.Equal(30, TimeUpBonus(30, true));
			Assert.Equal(5, TimeUpBonus(5, false));

			GlobalScript.fBonusTime = 15;
			EngineHost.InternetReachable = true;
			Race();
			// Finishing the level zeroes the bonus before any tap, so the next race's clock shows
			// a plain 2:00.
			DriveToTheEnd(3);
			Assert.True(GlobalScript.bGameComplete);
			Assert.Equal(0, GlobalScript.fBonusTime);
			Run("tap xCongratulationsGUI");
			Race();
			Run("frames 1");
			Assert.Equal("2:00", Text("Time"));
		}

		[Fact]
		public void DrivingThroughGoldAdds1000SavedWithItsChecksCountsTheGoldTextUpAndTheGoldRisesAway()
		{
			Race();
			GameObject gold = Obj("Gold");
			DriveTheLaneUntil(() => GlobalScript.iHighScore > 0);
			Assert.Equal(1000, GlobalScript.iHighScore);
			// Besides the score, three check values are saved: two come from the score classes'
			// functions, and the third must equal the fixed sum shown.
			Assert.Equal(new[] { 1000, Lanrorex_Score.iData100(1000), Lanrorex_ScoreShadow.iData200(1000), 3014 + 5014 + 14 },
				new[] { "iHighScore", "iHSData100", "iHSData200", "iHSData300" }.Select(k => PlayerPrefs.GetInt(k)));
			// The label counts up one per frame: 2 at first, 62 after 60 more frames and 149 after
			// 87 more. Both labels are off 4 frames later.
			Assert.Equal("2 Gold", Text("xShowGoldText"));
			Assert.True(gold.transform.position.y > 0);
			Fingers(60, TouchPhase.Began, "xBack");
			Assert.True(gold == null);
			Assert.Equal(("62 Gold", "62 Gold"), (Text("xShowGoldText"), Text("xShowGoldTextShadow")));
			Run("frames 87");
			Assert.Equal("149 Gold", Text("xShowGoldText"));
			Run("frames 4");
			Assert.False(TextOn("xShowGoldText") || TextOn("xShowGoldTextShadow"));
		}

		[Fact]
		public void BumpsOnTheLampPostHedgeAndCrateGoOnButTheRockStopsTheCarAndEndsTheRace()
		{
			Race();
			float volume = CarObject.GetComponent<EVP.VehicleAudio>().engine.upVolume;
			DriveTheLaneUntil(() => GlobalScript.bGameOver);
			Assert.True(CarObject.transform.position.z > 55);
			Assert.True(Car.GetComponent<Rigidbody>().velocity.magnitude < 1);
			// 1010 is the gold's 1000 plus the 10 that the next test shows a crate hit scoring.
			Assert.Equal(1010, GlobalScript.iHighScore);
			Assert.False(GlobalScript.bGameComplete);
			Run("frames 1");
			Assert.True(Obj("Flame").activeSelf);
			Assert.False(Obj("Driver").GetComponent<Renderer>().enabled);
			Assert.False(CarObject.transform.Find("Lights").gameObject.activeSelf);
			Assert.True(Camera.main.GetComponent<Rigidbody>().isKinematic);
			Assert.True(On("xGameOver"));
			Assert.True(CarObject.GetComponent<EVP.VehicleAudio>().engine.upVolume < volume);
			Run("frames 80");
			Assert.Equal(0, CarObject.GetComponent<EVP.VehicleAudio>().engine.upVolume);
			Run("tap xGameOver");
			Assert.Equal(1, EngineHost.SceneIndex);
		}

		[Fact]
		public void HardImpactsEndTheRaceExceptFromLightAndBushObjectsAndALooseObjectScoresOnlyOnItsFirstHit()
		{
			Race();
			Throw("LampPost", 100);
			Throw("Hedge", 100);
			Throw("Crate", 10);
			Assert.False(GlobalScript.bGameOver);
			Assert.Equal(10, GlobalScript.iHighScore);
			// A second hit of the same crate neither scores nor ends the race. At 100 the crate
			// ends the race, yet the score stays 10.
			Throw("Crate", 10);
			Assert.False(GlobalScript.bGameOver);
			Throw("Crate", 100);
			Assert.True(GlobalScript.bGameOver);
			Assert.Equal(10, GlobalScript.iHighScore);

			Race();
			// From z 56 the car rolls into the rock from a standstill and stops before z 59
			// without ending the race, so a slow impact is not a crash.
			CarObject.transform.position = new Vector3(Player.MapScene.Lane, 0, 56);
			Fingers(60, TouchPhase.Began, "xForward");
			Assert.True(CarObject.transform.position.z < 59 && Car.GetComponent<Rigidbody>().velocity.magnitude < 1);
			Assert.False(GlobalScript.bGameOver);

			// Lying on its side with a roll rate of 7 rad/s the race goes on, and at 9 rad/s it
			// ends, so the limit lies between them.
			CarObject.transform.rotation = Quaternion.Euler(0, 0, 90);
			Car.GetComponent<Rigidbody>().angularVelocity = new Vector3(0, 0, 7);
			Run("frames 2");
			Assert.False(GlobalScript.bGameOver);
			Car.GetComponent<Rigidbody>().angularVelocity = new Vector3(0, 0, 9);
			Run("frames 2");
			Assert.True(GlobalScript.bGameOver);
		}

		[Fact]
		public void TheFpsLabelShowsWhileTheSettingsAreOpenOrWhenAlwaysShown()
		{
			Race();
			Run("frames 60");
			Assert.False(TextOn("ShowFPS") || TextOn("ShowFPSShadow"));
			Run("tap xSettings");
			Assert.True(TextOn("ShowFPS") && TextOn("ShowFPSShadow"));
			// 50 or 51, matching the 50 frames a second the tests step at.
			Assert.Matches(@"^5[01] fps$", Text("ShowFPS"));
			Assert.Equal(Text("ShowFPS"), Text("ShowFPSShadow"));
			Run("tap xSettings");
			Assert.False(TextOn("ShowFPS"));
			GlobalScript.bAllwaysShowFPS = true;
			Run("frames 1");
			Assert.True(TextOn("ShowFPS") && TextOn("ShowFPSShadow"));
		}

		[Fact]
		public void TheRivalCarRacesOnlyInRivalRacingWithItsDustAndFrontLightDot()
		{
			Race();
			Assert.False(Obj("AIVehicle").activeSelf);

			Race(game: e.GameMods.RivalRacing);
			GameObject rival = Obj("AIVehicle");
			Assert.True(rival.activeSelf);
			Run("frames 100");
			Assert.True(rival.transform.position.z > 10);
			Assert.Equal(rival.transform.position.z - 1.3f, Obj("DustRL").transform.position.z, 3);
			ParticleSystem dust = Obj("DustRR").GetComponent<ParticleSystem>();
			Assert.True(dust.emissionRate > 100 && dust.startLifetime < 0.8f);
			Transform dot = Obj("FrontLightsDotAI").transform;
			// While the rival faces away from the camera, the dot has zero width. Turned 180
			// degrees toward the camera, it has full width.
			Assert.Equal(0, dot.localScale.x, 3);
			rival.transform.rotation = Quaternion.Euler(0, 180, 0);
			Run("frames 1");
			Assert.Equal(1, dot.localScale.x, 3);
		}
	}
}
