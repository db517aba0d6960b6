/*
 * xUnit tests that drive the shop scene ("2") and the rewarded-ad scene ("3") through GameTest
 * helpers that start scenes, run frames and simulate touches. They then check on-screen text,
 * stored PlayerPrefs, logs and the current scene index. Static GlobalScript fields are written
 * before Start to seed the state each scene reads.
 */
using System.Linq;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	using GlobalScript = Lanrorex.GlobalScript;

	public class ShopTests : GameTest
	{
		/// <summary>
		/// Returns the clip name of the last object named "One shot audio" in EngineHost.Objects;
		/// Last throws if no sound has been played yet.
		/// </summary>
		static string LastSound() => EngineHost.Objects.Last(o => o.name == "One shot audio").GetComponent<AudioSource>().clip.name;

		/// <summary>
		/// Sets the static score and persists it, so the field and PlayerPrefs start from the same
		/// value.
		/// </summary>
		static void Score(int score) { GlobalScript.iHighScore = score; GlobalScript.SaveHighScore(); }

		[Fact]
		public void TheShopShowsTheStoredValuesAndTheCameraGlidesIn()
		{
			Score(4200);
			GlobalScript.iEngineLevel = 3; GlobalScript.SaveEngineLevel();
			GlobalScript.iTiresLevel = 5; GlobalScript.SaveTiresLevel();
			// Suspension is never seeded here, so its label is expected to read "Level:1".
			Start("2");
			Assert.Equal("4200", Text("MainScore"));
			Assert.Equal("Level:3", Text("EngineLevelText"));
			Assert.Equal("Level:1", Text("SuspensionLevelText"));
			Assert.Equal("Level:5", Text("TiresLevelText"));
			Assert.False(On("SelectSign"));
			Run("frames 1");
			// Expects z to be about -1.288 (-10 + 9 × 0.968) after the first frame, checked to
			// three decimal places.
			Assert.Equal(-10 + 9 * 0.968f, Camera.main.transform.position.z, 3);
			Run("frames 99");
			Assert.InRange(Camera.main.transform.position.z, -9.7f, -9.6f);
		}

		[Fact]
		public void HoldingABuyButtonShrinksTheSignThenBuysAndKeepsBuying()
		{
			Score(2000);
			Start("2");
			// A Began frame plus 25 Stationary frames (26 in all) shows the sign at half height
			// but does not buy yet.
			Fingers(1, TouchPhase.Began, "BuyEngineButton");
			Fingers(25, TouchPhase.Stationary, "BuyEngineButton");
			Assert.True(On("SelectSign") && On("BuyEngineButton_shadow"));
			Assert.Equal(0.5f, Obj("SelectSign").transform.localScale.y, 3);
			Assert.Equal("Level:1", Text("EngineLevelText"));

			// After 27 more held frames the first purchase has happened, taking 1000 from 2000.
			Fingers(27, TouchPhase.Stationary, "BuyEngineButton");
			Assert.Equal("Level:2", Text("EngineLevelText"));
			Assert.Equal("1000", Text("MainScore"));
			Assert.Equal("Selected", LastSound());
			Assert.Equal(new[] { 2, 20, 24, 58 }, new[] { "", "100", "200", "300" }.Select(k => PlayerPrefs.GetInt("iEngineLevel" + k)));
			Assert.Equal(1000, PlayerPrefs.GetInt("iHighScore"));
			Assert.Equal(3 * 1000 + 14, PlayerPrefs.GetInt("iHSData100"));

			// Holding on for 52 more frames buys again, which takes the stored score from 1000 to
			// 0.
			Fingers(52, TouchPhase.Stationary, "BuyEngineButton");
			Assert.Equal(3, GlobalScript.iEngineLevel);
			Assert.Equal(0, PlayerPrefs.GetInt("iHighScore"));
			// Lifting the finger hides both the sign and the button shadow.
			Fingers(1, TouchPhase.Ended, "BuyEngineButton");
			Assert.False(On("SelectSign") || On("BuyEngineButton_shadow"));
		}

		[Fact]
		public void EachUpgradeCostsAThousandAndBelowThatOnlyTheRefusalPlays()
		{
			Score(2000);
			Start("2");
			Run("hold BuySuspensionButton 52");
			Assert.Equal("Level:2", Text("SuspensionLevelText"));
			Assert.Equal(2, PlayerPrefs.GetInt("iSuspensionLevel"));
			Run("hold BuyTiresButton 52");
			Assert.Equal("Level:2", Text("TiresLevelText"));
			Assert.Equal(58, PlayerPrefs.GetInt("iTiresLevel300"));
			Assert.Equal("0", Text("MainScore"));

			// Only the static field is set to 999 and not saved, so the stored score stays at 0
			// from the two purchases above.
			GlobalScript.iHighScore = 999;
			Run("hold BuyEngineButton 52");
			Assert.Equal("NotSelected", LastSound());
			Assert.Equal(1, GlobalScript.iEngineLevel);
			Assert.Equal(999, GlobalScript.iHighScore);
			Assert.Equal(1, PlayerPrefs.GetInt("iEngineLevel"));
			Assert.Equal(0, PlayerPrefs.GetInt("iHighScore"));
		}

		[Fact]
		public void TheBackButtonLoadsTheMenu()
		{
			Start("2");
			Run("tap BackButton");
			Assert.Equal(1, EngineHost.SceneIndex);
		}

		[Fact]
		public void TheRewardOfTheShownAdUnlocksTheFirstMissingLevel()
		{
			// Levels 001, 002 and 004 are stored, so Level_003 is the first gap the reward should
			// fill.
			foreach (string n in new[] { "001", "002", "004" }) PlayerPrefs.SetInt("Level_" + n, 1);
			PlayerPrefs.SetInt("v345", 1);
			Start("3");
			Run("tap xForwardBig");
			Assert.True(Logged("Show AdMobRewardedAd"));
			Assert.True(Logged("AdMobAndroid:rewardBasedAdRewardedUserEvent"));
			Assert.Equal(1, PlayerPrefs.GetInt("Level_003"));
			Assert.True(Logged("Unlocked [Level_003]"));
			Assert.Equal(1, EngineHost.SceneIndex);
			Assert.False(Shown("Level_004_padlock"));
			Assert.False(GlobalScript.bLookedRewardedAd);
		}

		[Fact]
		public void UnlockingPadsTheKeyAndStopsWhenAllAreStored()
		{
			// Every key from Level_001 to Level_999 except Level_010 is stored; ToString("000")
			// pads 10 to "010".
			for (int i = 1; i < 1000; i++) if (i != 10) PlayerPrefs.SetInt("Level_" + i.ToString("000"), 1);
			PlayerPrefs.SetInt("v345", 1);
			Start("3");
			Run("tap xForwardBig");
			Assert.True(Logged("Unlocked [Level_010]"));
			// On the second run every key is stored, so no further "Unlocked" line may be logged.
			Start("3");
			Run("tap xForwardBig");
			Assert.Single(EngineHost.Logs, l => l.StartsWith("Unlocked"));
			Assert.Equal(1, EngineHost.SceneIndex);
		}

		[Theory]
		[InlineData(4, true, true, "Show UnityRewardedAd", 5)]
		[InlineData(5, true, true, "Show AdMobRewardedAd", 6)]
		[InlineData(1, true, false, "Show UnityRewardedAd", 1)]
		[InlineData(1, false, false, "Show ChartboostRewardedAd", 1)]
		public void TheChainShowsTheFirstReadyAd(int count, bool unity, bool admob, string shown, int countAfter)
		{
			// The rows show the count rising by one when a count of 4 or 5 leads to a shown ad,
			// and staying at 1 when it starts at 1.
			GlobalScript.iAdMobRewardedAdCount = count;
			if (unity) UnityEngine.Advertisements.Advertisement.Initialize("1", true);
			Start("3");
			// Resetting AdMob makes it not ready, which sends the chain on to Unity or, without
			// Unity, to Chartboost.
			if (!admob) Prime31.AdMobAndroid.Reset();
			Run("tap xForwardBig");
			Assert.Single(EngineHost.Logs, l => l.StartsWith("Show "));
			Assert.True(Logged(shown));
			Assert.Equal(countAfter, GlobalScript.iAdMobRewardedAdCount);
			Assert.True(Logged("Unlocked [Level_001]"));
			Assert.Equal(1, EngineHost.SceneIndex);
		}

		[Theory]
		[InlineData(true)]
		[InlineData(false)]
		public void WithNoAdReadyOrOfflineTheRedShadowShowsAndNothingUnlocks(bool online)
		{
			EngineHost.InternetReachable = online;
			Start("3");
			Prime31.AdMobAndroid.Reset();
			Prime31.ChartboostAndroid.Reset();
			Fingers(1, TouchPhase.Began, "xForwardBig");
			Assert.True(Shown("xForwardButton_shadow_red"));
			// The missing-ad message is logged only when the internet is reachable.
			Assert.Equal(online, Logged("There is NO AdMobRewardedAd"));
			Assert.Equal(online, Prime31.AdMobAndroid.isRewardBasedAdReady() && Prime31.ChartboostAndroid.hasCachedRewardedVideo("Default"));
			// Releasing with no ad shown hides the red shadow after a few frames and stays in
			// scene 3.
			Fingers(1, TouchPhase.Ended, "xForwardBig");
			Run("frames 5");
			Assert.False(Shown("xForwardButton_shadow_red"));
			Assert.False(PlayerPrefs.HasKey("Level_001"));
			Assert.Equal(3, EngineHost.SceneIndex);
		}

		[Fact]
		public void TheExitSignLeavesWithoutUnlocking()
		{
			Start("3");
			Run("tap xExitSign", "frames 5");
			Assert.Equal(1, EngineHost.SceneIndex);
			Assert.False(PlayerPrefs.HasKey("Level_001"));
		}
	}
}
