/*
 * Relays AdMob Android ad events into static flags on Lanrorex.GlobalScript: bAdMobBannerAd for
 * the banner, bAdMobInterstitialAdVisible for both interstitial and rewarded ads, and
 * bLookedRewardedAd once a reward is granted. Handlers are attached in OnEnable and detached in
 * OnDisable, so they run only while the component is enabled. When an interstitial or rewarded ad
 * is dismissed, a new one is requested with the ID stored in GlobalScript if none is ready.
 */
using UnityEngine;

namespace Prime31
{
public class AdMobAndroidEventListener : MonoBehaviour
{
	/// <summary>
	/// Each += here has a matching -= in OnDisable; adding one without removing it would leave the
	/// handler on the static event and run it twice after the component is enabled again.
	/// </summary>
	void OnEnable()
	{

		// Subscribe to all the events

		AdMobAndroidManager.failedToReceiveAdEvent += failedToReceiveAdEvent;
		AdMobAndroidManager.leavingApplicationEvent += leavingApplicationEvent;
		AdMobAndroidManager.presentingScreenEvent += presentingScreenEvent;
		AdMobAndroidManager.receivedAdEvent += receivedAdEvent;
		AdMobAndroidManager.interstitialFailedToReceiveAdEvent += interstitialFailedToReceiveAdEvent;
		AdMobAndroidManager.interstitialLeavingApplicationEvent += interstitialLeavingApplicationEvent;
		AdMobAndroidManager.interstitialPresentingScreenEvent += interstitialPresentingScreenEvent;
		AdMobAndroidManager.interstitialReceivedAdEvent += interstitialReceivedAdEvent;
		AdMobAndroidManager.rewardBasedAdReceivedEvent += rewardBasedAdReceivedEvent;
		AdMobAndroidManager.rewardBasedAdFailedEvent += rewardBasedAdFailedEvent;
		AdMobAndroidManager.rewardBasedAdRewardedUserEvent += rewardBasedAdRewardedUserEvent;
		AdMobAndroidManager.dismissingScreenEvent += dismissingScreenEvent;
	}
	

	void OnDisable()
	{
		// Remove all the event handlers

		AdMobAndroidManager.failedToReceiveAdEvent -= failedToReceiveAdEvent;
		AdMobAndroidManager.leavingApplicationEvent -= leavingApplicationEvent;
		AdMobAndroidManager.presentingScreenEvent -= presentingScreenEvent;
		AdMobAndroidManager.receivedAdEvent -= receivedAdEvent;
		AdMobAndroidManager.interstitialFailedToReceiveAdEvent -= interstitialFailedToReceiveAdEvent;
		AdMobAndroidManager.interstitialLeavingApplicationEvent -= interstitialLeavingApplicationEvent;
		AdMobAndroidManager.interstitialPresentingScreenEvent -= interstitialPresentingScreenEvent;
		AdMobAndroidManager.interstitialReceivedAdEvent -= interstitialReceivedAdEvent;
		AdMobAndroidManager.rewardBasedAdReceivedEvent -= rewardBasedAdReceivedEvent;
		AdMobAndroidManager.rewardBasedAdFailedEvent -= rewardBasedAdFailedEvent;
		AdMobAndroidManager.rewardBasedAdRewardedUserEvent -= rewardBasedAdRewardedUserEvent;
		AdMobAndroidManager.dismissingScreenEvent -= dismissingScreenEvent;
	}

	void failedToReceiveAdEvent( string error )
	{
		// The banner flag goes false on a failed load and true on a received, presenting or
		// leaving event.
		Lanrorex.GlobalScript.bAdMobBannerAd = false;
		Debug.Log( "AdMobAndroid:failedToReceiveAdEvent: " + error );
	}
	
	void leavingApplicationEvent()
	{
		Lanrorex.GlobalScript.bAdMobBannerAd = true;
		Debug.Log( "AdMobAndroid:leavingApplicationEvent" );
	}
	
	void presentingScreenEvent()
	{
		Lanrorex.GlobalScript.bAdMobBannerAd = true;
		Debug.Log( "AdMobAndroid:presentingScreenEvent" );
	}
	
	void receivedAdEvent()
	{
		Lanrorex.GlobalScript.bAdMobBannerAd = true;
		Debug.Log( "AdMobAndroid:receivedAdEvent" );
	}
	
	// Interstitial Events
	void interstitialFailedToReceiveAdEvent( string error )
	{
		// A failed load leaves nothing on screen, so the flag is cleared and the error text is
		// only logged.
		Lanrorex.GlobalScript.bAdMobInterstitialAdVisible = false;
		Debug.Log( "AdMobAndroid:interstitialFailedToReceiveAdEvent: " + error );
	}
	
	void interstitialLeavingApplicationEvent()
	{
		Lanrorex.GlobalScript.bAdMobInterstitialAdVisible = false;
		Debug.Log( "AdMobAndroid:interstitialLeavingApplicationEvent" );
	}
	
	void interstitialPresentingScreenEvent()
	{
		Lanrorex.GlobalScript.bAdMobInterstitialAdVisible = true;
		Debug.Log( "AdMobAndroid:interstitialPresentingScreenEvent" );
	}
	
	void interstitialReceivedAdEvent()
	{
		// A loaded interstitial is not yet on screen, so the flag stays false until
		// interstitialPresentingScreenEvent sets it.
		Lanrorex.GlobalScript.bAdMobInterstitialAdVisible = false;
		Debug.Log( "AdMobAndroid:interstitialReceivedAdEvent" );
	}
	
	// Rewarded Video Events
	void rewardBasedAdReceivedEvent()
	{
		// Rewarded ads share the interstitial flag, so loading or failing here also marks no
		// full-screen ad as visible.
		Lanrorex.GlobalScript.bAdMobInterstitialAdVisible = false;
		Debug.Log( "AdMobAndroid:rewardBasedAdReceivedEvent" );
	}

	void rewardBasedAdFailedEvent( string error )
	{
		Lanrorex.GlobalScript.bAdMobInterstitialAdVisible = false;
		Debug.Log( "AdMobAndroid:rewardBasedAdFailedEvent: " + error );
	}

	void rewardBasedAdRewardedUserEvent( string type, float amount )
	{
		// Set on a granted reward; nothing in this listener clears it again.
		Lanrorex.GlobalScript.bLookedRewardedAd = true;
		Lanrorex.GlobalScript.bAdMobInterstitialAdVisible = false;
		Debug.Log( "AdMobAndroid:rewardBasedAdRewardedUserEvent. type: " + type + ", amount: " + amount );
	}
	
	// General UI Events
	void dismissingScreenEvent( AdMobAdType adType )
	{
		// The three checks are separate ifs, and each ad type matches exactly one of them.
		if (adType == AdMobAdType.AdMobBanner)
		{
			Lanrorex.GlobalScript.bAdMobBannerAd = false;
		}
		
		if (adType == AdMobAdType.AdMobInterstitial)
		{
			Lanrorex.GlobalScript.bAdMobInterstitialAdVisible = false;
			// A new request goes out only when none is ready, so an ad that is already loaded is
			// kept.
			if (!AdMobAndroid.isInterstitialReady())
			{
				AdMobAndroid.requestInterstitial(Lanrorex.GlobalScript.sAdmobAndroidInterstitialID);
			}
		}
		
		if (adType == AdMobAdType.AdMobRewardAd)
		{
			Lanrorex.GlobalScript.bAdMobInterstitialAdVisible = false;
			if (!AdMobAndroid.isRewardBasedAdReady())
			{
				AdMobAndroid.requestRewardBasedAd(Lanrorex.GlobalScript.sAdmobAndroidRewardedID);
			}
		}

		Debug.Log( "AdMobAndroid:dismissingScreenEvent: " + adType );
	}
}
}
