/*
 * On Android with a network connection, creates a bottom-centred AdMob banner once per run, then
 * downloads a version number and compares it with the running build. A shared started flag in
 * GlobalScript keeps later instances from repeating this. Start is a coroutine so the download can
 * span frames, and the result is left in GlobalScript.bNewVersionAvailable.
 */
using System.Collections;
using UnityEngine;

public class AdmobPluginScript : MonoBehaviour {
	IEnumerator Start () {
		if (Application.platform == RuntimePlatform.Android) {
			if (Lanrorex.GlobalScript.CheckInternetConnection()) {
				if (!Lanrorex.GlobalScript.bAdMobPluginScriptStarted) {
					// The device type chooses the banner size: 320x50 on phones, 728x90 otherwise.
					if (Lanrorex.GlobalScript.bThisDeviceIsPhone) {
						Prime31.AdMobAndroid.createBanner(Lanrorex.GlobalScript.sAdmobAndroidAdID, AdMobAndroidAd.phone_320x50, AdMobAdPlacement.BottomCenter);
					} else {
						Prime31.AdMobAndroid.createBanner(Lanrorex.GlobalScript.sAdmobAndroidAdID, AdMobAndroidAd.tablet_728x90, AdMobAdPlacement.BottomCenter);
					}
					// The flag is set before the download begins, so an instance created while the
					// request is still pending takes the else branch.
					Lanrorex.GlobalScript.bAdMobPluginScriptStarted = true;
					print ("AdmobPluginScript Started (Android)");
					// new update version control; the object outlives the next scene load until the request ends.
					DontDestroyOnLoad(gameObject);
					WWW www = null;
					www = new WWW ("http://updates.example/game/EOR_version.txt");
					// The request runs over the next frames; the rest waits for it to finish.
					while (!www.isDone) {
						yield return null;
					}
					if (www.error == null) {
						Lanrorex.GlobalScript.EOR_version = www.text;
					}
					print ("www.text: " + Lanrorex.GlobalScript.EOR_version);
					// Surrounding whitespace is accepted, but any other text gives 0 here, and 0
					// is not above a positive current version.
					int.TryParse (Lanrorex.GlobalScript.EOR_version, out Lanrorex.GlobalScript.nEOR_version);
					print ("EOR_version: " + Lanrorex.GlobalScript.nEOR_version);
					// For example, current 5 and downloaded "6" sets the flag, while "5" leaves it
					// unchanged; this code only ever sets it to true.
					if (Lanrorex.GlobalScript.nEOR_current_version < Lanrorex.GlobalScript.nEOR_version) {
						Lanrorex.GlobalScript.bNewVersionAvailable = true;
					}
					print ("New version available:" + (Lanrorex.GlobalScript.bNewVersionAvailable ? "TRUE" : "FALSE"));
				} else { 
					print ("AdmobPluginScript ALREADY Started (Android)"); 
					print ("EOR_version: " + Lanrorex.GlobalScript.nEOR_version);
				}
			} else {
				print ("There is NO Internet Connection... (Android)"); 
			}
		}
	}
}
