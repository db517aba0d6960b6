// Stand-in for the Prime31 AdMob plugin for Android: a request makes an ad ready; showing one
// raises the plugin's events on the next frame, as if it played to the end (the reward event for
// a rewarded ad). No network is used.
using System;
using UnityEngine;

public enum AdMobAndroidAd { phone_320x50, tablet_728x90 }
public enum AdMobAdPlacement { BottomCenter }

namespace Prime31
{
	public enum AdMobAdType { AdMobBanner, AdMobInterstitial, AdMobRewardAd }

	public static class AdMobAndroid
	{
		static bool interstitialReady, rewardedReady;
		public static bool BannerCreated { get; private set; }

		/// <summary>Clears the plugin's state; a test's own call.</summary>
		public static void Reset() { interstitialReady = rewardedReady = BannerCreated = false; }

		public static void createBanner(string adUnitId, AdMobAndroidAd type, AdMobAdPlacement placement)
		{
			BannerCreated = true;
			EngineHost.Later(() => AdMobAndroidManager.receivedAdEvent?.Invoke());
		}
		public static void hideBanner(bool shouldHide) { }

		public static void requestInterstitial(string adUnitId)
		{
			interstitialReady = true;
			EngineHost.Later(() => AdMobAndroidManager.interstitialReceivedAdEvent?.Invoke());
		}
		public static bool isInterstitialReady() => interstitialReady;
		public static void displayInterstitial()
		{
			if (!interstitialReady) return;
			interstitialReady = false;
			EngineHost.Later(() =>
			{
				AdMobAndroidManager.interstitialPresentingScreenEvent?.Invoke();
				AdMobAndroidManager.dismissingScreenEvent?.Invoke(AdMobAdType.AdMobInterstitial);
			});
		}
		// The older plugin's spellings.
		public static void requestInterstital(string adUnitId) => requestInterstitial(adUnitId);
		public static bool isInterstitalReady() => isInterstitialReady();
		public static void displayInterstital() => displayInterstitial();

		/// <summary>
		/// Every request succeeds a frame later and no failure event is ever raised here, whereas
		/// the real plugin asks AdMob's servers and may report rewardBasedAdFailedEvent.
		/// </summary>
		public static void requestRewardBasedAd(string adUnitId)
		{
			rewardedReady = true;
			EngineHost.Later(() => AdMobAndroidManager.rewardBasedAdReceivedEvent?.Invoke());
		}
		public static bool isRewardBasedAdReady() => rewardedReady;
		public static void showRewardBasedAd()
		{
			if (!rewardedReady) return;
			rewardedReady = false;
			EngineHost.Later(() =>
			{
				// The reward is always "coins" and 1 in this stub, whereas the real reward comes
				// from the ad unit's settings.
				AdMobAndroidManager.rewardBasedAdRewardedUserEvent?.Invoke("coins", 1f);
				AdMobAndroidManager.dismissingScreenEvent?.Invoke(AdMobAdType.AdMobRewardAd);
			});
		}
	}

	public static class AdMobAndroidManager
	{
		public static Action<string> failedToReceiveAdEvent;
		public static Action leavingApplicationEvent;
		public static Action presentingScreenEvent;
		public static Action receivedAdEvent;
		public static Action<string> interstitialFailedToReceiveAdEvent;
		public static Action interstitialLeavingApplicationEvent;
		public static Action interstitialPresentingScreenEvent;
		public static Action interstitialReceivedAdEvent;
		public static Action rewardBasedAdReceivedEvent;
		public static Action<string> rewardBasedAdFailedEvent;
		public static Action<string, float> rewardBasedAdRewardedUserEvent;
		public static Action<AdMobAdType> dismissingScreenEvent;
	}
}
