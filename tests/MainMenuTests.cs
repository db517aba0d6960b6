/*
 * Exercises the menu scene "1": the opening overlay and music volume, the strip of level tiles and
 * padlocks that drags, coasts and springs back, taps that start a level or grow a padlock, the
 * sound, buy, unlock and exit buttons, the interstitial chain and the one-time pass over old
 * PlayerPrefs keys. Scroll is given through Menu_fScrollX before Start and read back as tile x
 * positions, with Scene.TileX as a level's unscrolled x.
 */
using System.Linq;
using Prime31;
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

namespace Game.Tests
{
	using GlobalScript = Lanrorex.GlobalScript;
	using Modes = Lanrorex.e.GameMods;
	using Scene = Player.MainMenuScene;

	public class MainMenuTests : GameTest
	{
		static float X(string name) => Obj(name).transform.localPosition.x;
		static float Volume => Obj("Music").GetComponent<AudioSource>().volume;

		/// <summary>Notes the clip of the one-shot sound before a scene load takes it away.</summary>
		class ClickProbe : MonoBehaviour
		{
			public AudioClip clip;
			/// <summary>
			/// The ?? keeps the first clip seen, so it survives once the one-shot object is gone.
			/// </summary>
			void LateUpdate() => clip = clip ?? EngineHost.Objects.FirstOrDefault(o => o.name == "One shot audio")?.GetComponent<AudioSource>().clip;
		}

		/// <summary>
		/// Each row gives a frame count at which the overlay still shows and one by which it is
		/// gone; after an unlock both come ten frames later and the music starts at 0.05 instead of
		/// 0.35.
		/// </summary>
		[Theory]
		[InlineData(false, 100, 110)]
		[InlineData(true, 110, 120)]
		public void OpeningShowsTheOverlayForItsWaitThenTheMenuAtTheStoredScroll(bool afterUnlock, int shown, int gone)
		{
			GlobalScript.bUnlockScript = afterUnlock;
			PlayerPrefs.SetFloat("Menu_fScrollX", -40f);
			Start("1");
			Assert.Equal(Scene.TileX(300) - 40f, X("Level_300"), 3);
			Assert.Equal(Scene.TileX(300) - 40f, X("Level_300_padlock"), 3);
			Assert.Equal(afterUnlock ? 0.05f : 0.35f, Volume);
			Run("frames " + shown);
			Assert.True(Shown("xLoadingGrass") && Shown("xWindowBackground"));
			Assert.False(Obj("GUI").activeSelf || On("ButtonSoundON") || On("ButtonSoundOFF"));
			Run("frames " + (gone - shown));
			Assert.False(Shown("xLoadingGrass") || Shown("xWindowBackground"));
			Assert.True(Obj("GUI").activeSelf && On("ButtonSoundON"));
			Assert.False(GlobalScript.bUnlockScript);
		}

		[Fact]
		public void DraggingMovesEveryTileAndPadlockThenCoastsAndNeverStartsALevel()
		{
			Start("1");
			Run("frames 200");
			Assert.Equal(0f, X("Level_001"), 1);
			Run("drag 640 480 720 480 4");
			Assert.Equal(1, EngineHost.SceneIndex);

			Run("frames 100");
			float tile = X("Level_300"), padlock = X("Level_300_padlock");
			// A long drag left moves tile, padlock and Level_001 by the same 6 to 8 units; after
			// release the strip coasts on to the left, its second frame's step smaller than its
			// first.
			Run("drag 640 480 240 480 10");
			float moved = X("Level_300") - tile;
			Assert.InRange(moved, -8f, -6f);
			Assert.Equal(moved, X("Level_300_padlock") - padlock, 3);
			Assert.Equal(moved, X("Level_001"), 1);
			float before = X("Level_001");
			Run("frames 1");
			float first = X("Level_001") - before;
			Run("frames 1");
			float second = X("Level_001") - before - first;
			Assert.True(first < second && second < 0f);
		}

		/// <summary>
		/// 30 lies past the first tile and the other value past the last; within 400 frames the
		/// strip springs back until that end tile sits at x 0.
		/// </summary>
		[Theory]
		[InlineData(30f, "Level_001")]
		[InlineData(5f - 499 * 5f - 50f, "Level_500")]
		public void PastEitherEndTheStripSpringsBackToItsFirstOrLastLevel(float stored, string level)
		{
			PlayerPrefs.SetFloat("Menu_fScrollX", stored);
			Start("1");
			Run("frames 400");
			Assert.Equal(0f, X(level), 1);
		}

		[Theory]
		[InlineData(1, null, "Map_001_PalmBeach", 1, 4, 2, Modes.FreeRacing)]
		[InlineData(2, "Level_001", "Map_002_Autobahn", 1, 5, 1, Modes.RivalRacing)]
		public void ATapOnAnUnlockedTileStartsItsLevel(int n, string previous, string map, int world, int car, int colour, Modes mode)
		{
			PlayerPrefs.SetInt("v345", 1);
			if (previous != null) PlayerPrefs.SetInt(previous, 1);
			// −TileX(n) brings tile n to x 0; level 2 is unlocked only because Level_001, the
			// previous level, is set.
			PlayerPrefs.SetFloat("Menu_fScrollX", -Scene.TileX(n));
			Start("1");
			ClickProbe probe = Obj("Music").AddComponent<ClickProbe>();
			Run("frames 200");
			Renderer overlay = Obj("xWindowBackground").GetComponent<Renderer>();
			Assert.False(overlay.enabled);
			float scroll = GlobalScript.fScrollX;

			Run("tap Level_" + n.ToString("000"));
			Assert.Equal(map, EngineHost.SceneName);
			Assert.Equal("click", probe.clip?.name);
			Assert.True(overlay.enabled);
			// The tap stores the current scroll, plays the click clip and shows the overlay as the
			// level loads.
			Assert.Equal(scroll, PlayerPrefs.GetFloat("Menu_fScrollX"));
			Assert.Equal("Level_" + n.ToString("000"), GlobalScript.LoadingLevel);
			Assert.Equal(map, GlobalScript.LoadingMap);
			Assert.Equal((world, car, colour, mode), (GlobalScript.ActiveWorldNumber, GlobalScript.ActiveVehicleNumber,
				GlobalScript.ActiveVehicleVersion, GlobalScript.ActiveWorldGameMode));
		}

		[Fact]
		public void APadlockHidesOnlyAfterThePreviousLevelAndATapOnALockedTileGrowsIt()
		{
			PlayerPrefs.SetInt("v345", 1);
			PlayerPrefs.SetInt("Level_001", 1);
			PlayerPrefs.SetInt("Level_003", 1);
			PlayerPrefs.SetInt("Level_004_new", 1);
			PlayerPrefs.SetFloat("Menu_fScrollX", -5f);
			Start("1");
			// Padlocks 2 and 4 hide because Level_001 and Level_003 are set; 3, 5 and 6 stay, as a
			// Level_004_new key does not unlock level 5.
			Assert.Equal(new[] { false, true, false, true, true },
				new[] { 2, 3, 4, 5, 6 }.Select(n => Shown("Level_" + n.ToString("000") + "_padlock")));

			// Tapping locked level 3 keeps the menu and enlarges its padlock, which is back to
			// scale 0.3 after 20 frames.
			Run("frames 200", "tap Level_003");
			Assert.Equal(1, EngineHost.SceneIndex);
			Assert.True(Obj("Level_003_padlock").transform.localScale.x > 1f);
			Run("frames 20");
			Assert.Equal(0.3f, Obj("Level_003_padlock").transform.localScale.x);
		}

		[Fact]
		public void TheSoundButtonSwitchesTheMusicAndItsOn()
		{
			Start("1");
			Run("frames 120", "tap ButtonSoundON");
			Assert.False(GlobalScript.bMusicON);
			Assert.True(On("ButtonSoundOFF") && !On("ButtonSoundON"));
			Assert.Equal(0f, Volume);
			Run("tap ButtonSoundON");
			Assert.True(GlobalScript.bMusicON);
			Assert.True(On("ButtonSoundON") && !On("ButtonSoundOFF"));
			Assert.Equal(0.35f, Volume);
		}

		[Fact]
		public void BuyUnlockAndExitButtons()
		{
			Start("1");
			Run("frames 120", "tap BuyButton");
			Assert.Equal("Scene_Buy", EngineHost.SceneName);

			Start("1");
			Run("frames 120", "tap UnlockButton");
			Assert.Equal("Scene_Unlock", EngineHost.SceneName);
			Assert.True(GlobalScript.bUnlockScript);

			Start("1");
			Run("frames 120", "tap ExitButton");
			Assert.True(EngineHost.QuitRequested && GlobalScript.bGameExit);
			Assert.False(GlobalScript.bMusicON);
			Assert.Equal(0f, Volume);
		}

		[Fact]
		public void TheMenuAdIsTheFirstReadyOfTheChain()
		{
			ChartboostAndroid.Reset();
			Start("1");
			Run("frames 1");
			// Ask requests a menu interstitial and checks that the request flag is consumed within
			// one frame.
			void Ask() { GlobalScript.bShowAdMobInterstitialAtMainMenu = true; Run("frames 1"); Assert.False(GlobalScript.bShowAdMobInterstitialAtMainMenu); }

			// Before the first ad only AdMob may show, or Unity Ads on every fourth count.
			Advertisement.Initialize("1", false);
			ChartboostAndroid.cacheInterstitial("Default");
			Ask();
			Assert.Equal((0, 0, 0.35f), (Advertisement.Shown, ChartboostAndroid.Shown, Volume));
			Assert.True(GlobalScript.bWasThereTheFirstAd);

			// After the first ad, a ready Unity Ads shows, the music ducks to 0.05 and the count
			// becomes 1; with Unity Ads reset, Chartboost's cached ad shows next.
			Ask();
			Assert.Equal((1, 0.05f, 1), (Advertisement.Shown, Volume, GlobalScript.iAdMobAdCount));

			Advertisement.Reset();
			Ask();
			Assert.Equal(1, ChartboostAndroid.Shown);

			// A ready AdMob interstitial shows and is used up, raising the count to 2; two frames
			// later it is ready again.
			AdMobAndroid.requestInterstitial("id");
			Ask();
			Assert.True(GlobalScript.bAdMobInterstitialAdVisible);
			Assert.False(AdMobAndroid.isInterstitialReady());
			Assert.Equal(2, GlobalScript.iAdMobAdCount);

			Run("frames 2");
			Assert.True(AdMobAndroid.isInterstitialReady());
			Advertisement.Initialize("1", false);
			// At count 4 Unity Ads is shown ahead of the ready AdMob ad, and the count moves on to
			// 5.
			GlobalScript.iAdMobAdCount = 4;
			Ask();
			Assert.Equal((1, 5), (Advertisement.Shown, GlobalScript.iAdMobAdCount));
			Assert.True(AdMobAndroid.isInterstitialReady());
		}

		[Fact]
		public void TheV345PassRunsOnceAndMarksEveryLevelNew()
		{
			PlayerPrefs.SetInt("Level_5", 1);
			PlayerPrefs.SetFloat("fTimeLevel_05", 30f);
			PlayerPrefs.SetInt("Level_012_checkmark", 1);
			Start("1");
			Assert.False(PlayerPrefs.HasKey("Level_5") || PlayerPrefs.HasKey("fTimeLevel_05") || PlayerPrefs.HasKey("Level_012_checkmark"));
			Assert.Equal(1, PlayerPrefs.GetInt("Level_001_new"));
			Assert.Equal(1, PlayerPrefs.GetInt("Level_500_new"));

			PlayerPrefs.SetInt("Level_5", 1);
			PlayerPrefs.DeleteKey("Level_500_new");
			Start("1");
			Assert.True(PlayerPrefs.HasKey("Level_5"));
			Assert.False(PlayerPrefs.HasKey("Level_500_new"));
		}
	}
}
