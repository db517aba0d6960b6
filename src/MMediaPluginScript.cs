/*
 * Starts the Mmedia ad SDK once per session when a network connection is reported, using a static
 * flag in GlobalScript so later scene loads skip it.
 */
using UnityEngine;

public class MMediaPluginScript : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		if (GlobalScript.CheckInternetConnection()) {
			if (!GlobalScript.bMmediaPluginScriptStarted) {
				MmediaAd.Instance().Init(string.Empty, string.Empty, "YOUR_MMEDIA_APID");
				GlobalScript.bMmediaPluginScriptStarted = true;
				print("MMediaPluginScript Started");
			}
			else {
				print("MMediaPluginScript ALREADY Started");
			}
		}
		else {
			print("There is NO Internet Connection...");
		}
	}
}
