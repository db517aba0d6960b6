// Stand-in for the Prime31 Chartboost plugin for Android: caching makes an ad ready and showing
// it uses it up. No network is used.
using System.Collections.Generic;

namespace Prime31
{
	public static class ChartboostAndroid
	{
		static readonly HashSet<string> interstitials = new HashSet<string>(), rewardedVideos = new HashSet<string>();
		public static bool Started { get; private set; }
		public static int Shown { get; private set; }

		/// <summary>Clears the plugin's state; a test's own call.</summary>
		public static void Reset() { interstitials.Clear(); rewardedVideos.Clear(); Started = false; Shown = 0; }

		public static void init(string appId, string appSignature, bool shouldRequestInterstitialsInFirstSession) { Started = true; }
		public static void setShouldAutoCacheAds(bool autoCache) { }
		public static void cacheInterstitial(string location) => interstitials.Add(location);
		public static bool hasCachedInterstitial(string location) => interstitials.Contains(location);
		public static void showInterstitial(string location) { if (interstitials.Remove(location)) Shown++; }
		public static void cacheRewardedVideo(string location) => rewardedVideos.Add(location);
		public static bool hasCachedRewardedVideo(string location) => rewardedVideos.Contains(location);
		public static void showRewardedVideo(string location) { if (rewardedVideos.Remove(location)) Shown++; }
	}
}
