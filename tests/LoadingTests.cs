/*
 * Checks the loading scene "0" and the start of the menu scene "1": the first-run notice and its
 * tap, the skip on later runs, the defaults and check values that GlobalScript keeps in
 * PlayerPrefs, stored times, the ad plugins started once per run and the version check. Tests that
 * must stay offline switch reachability off in EngineHost; the version test answers the HTTP
 * request itself from a local TCP listener made HttpClient's default proxy.
 */
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	using GlobalScript = Lanrorex.GlobalScript;

	public class LoadingTests : GameTest
	{
		[Fact]
		public void FirstStartShowsTheNoticeAndATapOnForwardLoadsTheMenu()
		{
			EngineHost.InternetReachable = false;
			Start("0");
			Assert.True(Shown("LoadingGrassEU"));
			Assert.True(Shown("xForward"));
			Assert.False(Shown("LoadingGrass"));

			// The tap stores the notice key and shows the loading image; the menu scene is still
			// not loaded after 10 frames but is by 16.
			Run("tap xForwardBig");
			Assert.True(PlayerPrefs.HasKey("iLoadingGrassEU"));
			Assert.True(Shown("LoadingGrass"));
			Run("frames 10");
			Assert.Equal(0, EngineHost.SceneIndex);
			Run("frames 6");
			Assert.Equal("Scene_MainMenu", EngineHost.SceneName);
		}

		[Fact]
		public void ALaterStartGoesStraightToTheMenu()
		{
			EngineHost.InternetReachable = false;
			PlayerPrefs.SetInt("iLoadingGrassEU", 1);
			Start("0");
			Run("frames 1");
			Assert.Equal(1, EngineHost.SceneIndex);
		}

		[Fact]
		public void GlobalScriptWritesTheDefaultsWithTheirCheckValuesOnFirstRun()
		{
			GlobalScript.bGameOver = true;
			GlobalScript.bVehicleInTheWater = true;
			Start("1");
			Assert.True(Logged("GlobalScript.screenRatio: 1"));
			Assert.False(GlobalScript.bGameOver);
			Assert.False(GlobalScript.bVehicleInTheWater);
			Assert.Equal(GlobalScript.INPUT_MODE_GYROSCOPE, PlayerPrefs.GetInt("iInputMode"));
			Assert.Equal(3, PlayerPrefs.GetInt("iQualityMode"));
			Assert.Equal(3, QualitySettings.GetQualityLevel());
			Assert.Equal(1, PlayerPrefs.GetInt("iEngineLevel"));
			Assert.Equal(17, PlayerPrefs.GetInt("iEngineLevel100"));
			Assert.Equal(19, PlayerPrefs.GetInt("iEngineLevel200"));
			Assert.Equal(50, PlayerPrefs.GetInt("iEngineLevel300"));
			Assert.Equal(42, PlayerPrefs.GetInt("iHSData300"));
		}

		[Fact]
		public void SavedValuesLoadOnlyWhenTheirCheckValuesMatch()
		{
			// The Save methods store each value with its check values; overwriting iTiresLevel and
			// iSuspensionLevel300 afterwards breaks the match, so those two load as 1 while the
			// untouched values load as saved.
			PlayerPrefs.SetInt("iInputMode", 1);
			PlayerPrefs.SetInt("iQualityMode", 2);
			GlobalScript.iHighScore = 5000; GlobalScript.SaveHighScore();
			GlobalScript.iEngineLevel = 4; GlobalScript.SaveEngineLevel();
			GlobalScript.iTiresLevel = 3; GlobalScript.SaveTiresLevel();
			PlayerPrefs.SetInt("iTiresLevel", 7);
			GlobalScript.iSuspensionLevel = 2; GlobalScript.SaveSuspensionLevel();
			PlayerPrefs.SetInt("iSuspensionLevel300", 0);
			Start("1");
			Assert.Equal(1, GlobalScript.iInputMode);
			Assert.Equal(2, QualitySettings.GetQualityLevel());
			Assert.Equal(5000, GlobalScript.iHighScore);
			Assert.Equal(4, GlobalScript.iEngineLevel);
			Assert.Equal(1, GlobalScript.iTiresLevel);
			Assert.Equal(1, GlobalScript.iSuspensionLevel);
		}

		[Fact]
		public void LoadTimesAndLevelsCountsStoredTimesAndCheckmarks()
		{
			// v345 is set as in the menu tests, where a start without it removes old keys and
			// marks every level new.
			PlayerPrefs.SetInt("v345", 1);
			PlayerPrefs.SetFloat("fTimeLevel_001", 40f);
			PlayerPrefs.SetFloat("fTimeLevel_012", 60.5f);
			PlayerPrefs.SetInt("Level_001_checkmark", 1);
			PlayerPrefs.SetInt("Level_012_checkmark", 1);
			PlayerPrefs.SetInt("Level_999_checkmark", 1);
			Start("1");
			GlobalScript.LoadTimesAndLevels();
			// 40 + 60.5 = 100.5; each of the three checkmarks counts, Level_999 included, and
			// fTimeLevel ends as the Level_012 time.
			Assert.Equal(100.5f, GlobalScript.fTotalTimes);
			Assert.Equal(3, GlobalScript.iPerformedLevels);
			Assert.Equal(60.5f, GlobalScript.fTimeLevel);
		}

		[Fact]
		public void PluginsStartOncePerRunAndKeepTheStoredVersionOffline()
		{
			PlayerPrefs.SetInt("iLoadingGrassEU", 1);
			Start("0");
			Assert.True(Prime31.AdMobAndroid.BannerCreated);
			Assert.True(Prime31.ChartboostAndroid.Started);
			Assert.True(UnityEngine.Advertisements.Advertisement.isInitialized);
			Assert.True(Logged("AdmobPluginScript Started (Android)"));
			Assert.Equal(368, GlobalScript.nEOR_version);
			Assert.False(GlobalScript.bNewVersionAvailable);

			// A second load of scene 0 in the same run logs the ALREADY lines, and the Unity Ads
			// start line appears only once in all.
			EngineHost.LoadSceneNow(0);
			Assert.True(Logged("AdmobPluginScript ALREADY Started (Android)"));
			Assert.True(Logged("ChartBoostPluginScript ALREADY Started (Android)"));
			Assert.Single(EngineHost.Logs, l => l == "UnityAdsPluginScript Started");
		}

		[Fact]
		public void ANewerVersionOnTheServerIsFlagged()
		{
			// Port 0 lets the system pick a free port. The task reads one request and answers with
			// the body 400; routed through it as a proxy, the version request gets that reply. The
			// proxy is restored in finally even if Start throws.
			var server = new TcpListener(IPAddress.Loopback, 0);
			server.Start();
			Task answer = Task.Run(() =>
			{
				using TcpClient c = server.AcceptTcpClient();
				NetworkStream s = c.GetStream();
				var buffer = new byte[4096];
				s.Read(buffer, 0, buffer.Length);
				byte[] reply = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Length: 3\r\nConnection: close\r\n\r\n400");
				s.Write(reply, 0, reply.Length);
			});
			IWebProxy before = HttpClient.DefaultProxy;
			HttpClient.DefaultProxy = new WebProxy("http://127.0.0.1:" + ((IPEndPoint)server.LocalEndpoint).Port);
			try
			{
				PlayerPrefs.SetInt("iLoadingGrassEU", 1);
				Start("0");
			}
			finally { HttpClient.DefaultProxy = before; server.Stop(); }
			answer.Wait(5000);
			Assert.Equal(400, GlobalScript.nEOR_version);
			Assert.True(GlobalScript.bNewVersionAvailable);
		}

		[Fact]
		public void WithoutANetworkNoPluginStarts()
		{
			EngineHost.InternetReachable = false;
			PlayerPrefs.SetInt("iLoadingGrassEU", 1);
			Start("0");
			// The Android no-connection line is logged exactly twice, and neither the banner nor
			// the AdMob flag is set.
			Assert.Equal(2, EngineHost.Logs.FindAll(l => l == "There is NO Internet Connection... (Android)").Count);
			Assert.True(Logged("There is NO Internet Connection..."));
			Assert.False(Prime31.AdMobAndroid.BannerCreated);
			Assert.False(GlobalScript.bAdMobPluginScriptStarted);
		}
	}
}
