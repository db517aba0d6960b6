/*
 * Initializes Unity Ads once per session from Awake when a connection is reported, using the
 * gameId and test-mode values set on the component.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class UnityAdsPluginScript : MonoBehaviour {
    public string gameId; 
    public bool enableTestMode = true;
	
    void Awake () {
		if (GlobalScript.CheckInternetConnection()) {
			if (!GlobalScript.bUnityAdsPluginScriptStarted) {
				if (Advertisement.isSupported) {
					Advertisement.Initialize(gameId, enableTestMode);
				}
				// Set even when ads are unsupported, so no later instance tries again.
				GlobalScript.bUnityAdsPluginScriptStarted = true;
				print("UnityAdsPluginScript Started");
			}
		}
		else {
			print("There is NO Internet Connection...");
		}
	}
}
