/*
 * On Android with a reported connection, initializes the StartApp wrapper once, requests an ad,
 * then downloads four text settings one after another into GlobalScript. Each download overwrites
 * its string only on success and then parses it into the matching int, and the version number
 * decides bNewVersionAvailable. Later instances only print the current values.
 */
using System.Collections;
using UnityEngine;
using StartApp;

public class StartAppPluginScript : MonoBehaviour {
	
	IEnumerator Start () {
		if(Application.platform == RuntimePlatform.Android){
			if (GlobalScript.CheckInternetConnection()) {
				// The static flag keeps a second instance, for example after a scene reload, from
				// initializing the SDK again.
				if (!GlobalScript.bStarAppPluginScriptStarted) {
					StartApp.StartAppWrapper.init();
					StartApp.StartAppWrapper.loadAd();
					GlobalScript.bStarAppPluginScriptStarted = true;
					print("StarAppPluginScript Started");
					// The object outlives the next scene load until the requests end.
					DontDestroyOnLoad(gameObject);
					WWW www = null;
					//ACTIVATE KEYS
					www = new WWW("http://www.eor-config.example/eor/EOR_admob.txt");
					// Each request runs over the next frames until it finishes or fails.
					while(!www.isDone){ yield return null; }
					// On a failed request the string keeps its previous value, which defaults to
					// "3", so the parse below falls back to that.
					if (www.error == null) {
						GlobalScript.EOR_admob = www.text;
					}
					print("www.text:" + GlobalScript.EOR_admob);
					// int.TryParse sets the int to 0 when the text is not a whole number, so a
					// reply such as "3a" leaves nEOR_admob at 0, not at its old value.
					int.TryParse(GlobalScript.EOR_admob, out GlobalScript.nEOR_admob);
					print(GlobalScript.nEOR_admob);
					
					www = new WWW("http://www.eor-config.example/eor/EOR_banner.txt");
					while(!www.isDone){ yield return null; }
					if (www.error == null) {
						GlobalScript.EOR_banner = www.text;
					}
					print("www.text:" + GlobalScript.EOR_banner);
					int.TryParse(GlobalScript.EOR_banner, out GlobalScript.nEOR_banner);
					print(GlobalScript.nEOR_banner);
					
					www = new WWW("http://www.eor-config.example/eor/EOR_interstitial.txt");
					while(!www.isDone){ yield return null; }
					if (www.error == null) {
						GlobalScript.EOR_interstitial = www.text;
					}
					print("www.text:" + GlobalScript.EOR_interstitial);
					int.TryParse(GlobalScript.EOR_interstitial, out GlobalScript.nEOR_interstitial);
					print(GlobalScript.nEOR_interstitial);
					
					www = new WWW("http://www.eor-config.example/eor/EOR_version.txt");
					while(!www.isDone){ yield return null; }
					if (www.error == null) {
						GlobalScript.EOR_version = www.text;
					}
					print("www.text:" + GlobalScript.EOR_version);
					int.TryParse(GlobalScript.EOR_version, out GlobalScript.nEOR_version);
					print(GlobalScript.nEOR_version);
					
					// Example: the default 305 against 305 leaves the flag false, while a
					// downloaded "306" makes 305 < 306 and sets it; nothing here clears it again.
					if (GlobalScript.nEOR_current_version < GlobalScript.nEOR_version) {
						GlobalScript.bNewVersionAvailable = true;
					}
					
					print("New version available:" + (GlobalScript.bNewVersionAvailable ? "TRUE" : "FALSE" ));
				}
				else {
					print("StarAppPluginScript ALREADY Started");
					print(GlobalScript.nEOR_admob);
					print(GlobalScript.nEOR_banner);
					print(GlobalScript.nEOR_interstitial);
					print(GlobalScript.nEOR_version);
				}
			}
			else {
				print("There is NO Internet Connection...");
			}
		}
	}
	
	void xOnGUI()
	{
		if (GUILayout.Button("Display Ad"))
		{
			StartApp.StartAppWrapper.addBanner(StartApp.StartAppWrapper.BannerType.AUTOMATIC, StartApp.StartAppWrapper.BannerPosition.BOTTOM);
		}
		if (GUILayout.Button("Display bigAd Ad (Splash)"))
		{
			StartApp.StartAppWrapper.showSplash();
			StartApp.StartAppWrapper.loadAd();
		}
		if (GUILayout.Button("Display bigAd Ad (Interstitial)"))
		{
			StartApp.StartAppWrapper.showAd();
			StartApp.StartAppWrapper.loadAd();
		}
		if (GUILayout.Button("Remove Ad"))
		{
			StartApp.StartAppWrapper.removeBanner(StartApp.StartAppWrapper.BannerPosition.BOTTOM);
		}
	}
}
