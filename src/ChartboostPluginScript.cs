/*
 * On Android with a connection, initializes Chartboost once per run using the IDs in GlobalScript,
 * and records this in a shared flag so later instances skip it.
 */
using UnityEngine;

public class ChartboostPluginScript : MonoBehaviour {
	void Awake () {
		if (Application.platform == RuntimePlatform.Android) {
			if (Lanrorex.GlobalScript.CheckInternetConnection()) {
				if (!Lanrorex.GlobalScript.bChartBoostPluginScriptStarted) {
					Prime31.ChartboostAndroid.init (Lanrorex.GlobalScript.sChartBoostAndroidAppID, Lanrorex.GlobalScript.sChartBoostAndroidAppSignature, true);
					// With auto-caching off, ads must be cached explicitly, as UnlockScript does
					// with cacheRewardedVideo.
					Prime31.ChartboostAndroid.setShouldAutoCacheAds(false);
					Lanrorex.GlobalScript.bChartBoostPluginScriptStarted = true;
					print ("ChartBoostPluginScript Started (Android)");
				} else { 
					print ("ChartBoostPluginScript ALREADY Started (Android)"); 
				}
			} else {
				print ("There is NO Internet Connection... (Android)"); 
			}
		}
	}
}
