/*
 * Runs the unlock screen, where watching a rewarded ad unlocks the next level. Awake finds scene
 * objects by name and sets the loading visuals. Start hides the banner and pre-requests AdMob and
 * Chartboost rewarded ads. A tap on the forward button picks an ad network in priority order.
 * Update polls the shared GlobalScript.bLookedRewardedAd flag, and once it is true it unlocks the
 * next free level, restores the banner and loads scene 1. For the AdMob path this class clears the
 * flag rather than setting it, so the unlock waits until something else sets it.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class UnlockScript : MonoBehaviour {
	private GameObject iLoadingGrass;
	private GameObject iLoadingGrassUnlock;
	private GameObject iButton_Forward;
	private GameObject iButton_Forward_shadow_red;
	private GameObject iButton_Forward_Big;
	private GameObject iButton_Exit;
	/// <summary>
	/// This latch allows one action per touch and is reset when the touch ends.
	/// </summary>
	private bool Touched = false;
	
	void Awake() {
		// GameObject.Find returns only active objects, so each of these must be active when Awake
		// runs.
		iLoadingGrass = GameObject.Find("LoadingGrass");
		iLoadingGrass.gameObject.GetComponent<Renderer>().enabled = true;
		iLoadingGrassUnlock = GameObject.Find("LoadingGrassUnlock");
		iLoadingGrassUnlock.gameObject.GetComponent<Renderer>().enabled = false;
		iButton_Forward = GameObject.Find("xForward");
		iButton_Forward.gameObject.GetComponent<Renderer>().enabled = false;
		iButton_Forward_shadow_red = GameObject.Find("xForwardButton_shadow_red");
		iButton_Forward_shadow_red.gameObject.GetComponent<Renderer>().enabled = false;
		iButton_Forward_Big = GameObject.Find("xForwardBig");
		iButton_Exit = GameObject.Find("xExitSign");
	}
	
	void Start () {
		// Keeps the screen on while the player waits for an ad.
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		TurnONUnlockGrass();
		TurnOFFBannerAd();
		if (Lanrorex.GlobalScript.CheckInternetConnection()) {
			if (!Prime31.AdMobAndroid.isRewardBasedAdReady()) {
				Prime31.AdMobAndroid.requestRewardBasedAd(Lanrorex.GlobalScript.sAdmobAndroidRewardedID);
			}
			if (!Prime31.ChartboostAndroid.hasCachedRewardedVideo("Default")) {
				Prime31.ChartboostAndroid.cacheRewardedVideo("Default");
			}
		}
	}
	
	void Update () {
		if (Lanrorex.GlobalScript.bLookedRewardedAd) {
			TurnONLoadingGrass();
			// The flag is cleared before the unlock, so the next frames don't unlock another
			// level.
			Lanrorex.GlobalScript.bLookedRewardedAd = false;
			UnlockNextLevel();
			TurnONBannerAd();
			LoadMenu();
		}
	}

	void OnGUI () {
		// Only single-finger touches are handled.
		if (Input.touchCount > 0 && Input.touchCount == 1) {
			if (Input.GetTouch (0).phase == TouchPhase.Began && !Touched) {
				Touched = true;
				if (iButton_Forward_Big.GetComponent<GUITexture> ().HitTest (Input.GetTouch (0).position)) {
					if (Lanrorex.GlobalScript.CheckInternetConnection ()) {
						// Unity Ads come first only when the count is above 3 and a multiple of 4,
						// for example 4, 8 or 12; the count then moves on, so the following taps
						// try AdMob first.
						if (UnityEngine.Advertisements.Advertisement.IsReady ("rewardedVideo") && Lanrorex.GlobalScript.iAdMobRewardedAdCount > 3 && Lanrorex.GlobalScript.iAdMobRewardedAdCount%4==0) { // every 4-true
							TurnONLoadingGrass ();
							UnityEngine.Advertisements.Advertisement.Show ("rewardedVideo");
							Lanrorex.GlobalScript.bLookedRewardedAd = true;
							TurnONUnlockGrass ();
							Lanrorex.GlobalScript.iAdMobRewardedAdCount++;
							print ("Show UnityRewardedAd");
						} else if (Prime31.AdMobAndroid.isRewardBasedAdReady ()) {
							Lanrorex.GlobalScript.bAdMobInterstitialAdVisible = true;
							TurnONLoadingGrass ();
							Lanrorex.GlobalScript.bLookedRewardedAd = false;
							Prime31.AdMobAndroid.showRewardBasedAd ();
							TurnONUnlockGrass ();
							Lanrorex.GlobalScript.iAdMobRewardedAdCount++;
							print ("Show AdMobRewardedAd");
						} else if (UnityEngine.Advertisements.Advertisement.IsReady ("rewardedVideo")) {
							TurnONLoadingGrass ();
							UnityEngine.Advertisements.Advertisement.Show ("rewardedVideo");
							Lanrorex.GlobalScript.bLookedRewardedAd = true;
							TurnONUnlockGrass ();
							print ("Show UnityRewardedAd");
						} else if (Prime31.ChartboostAndroid.hasCachedRewardedVideo ("Default")) {
							TurnONLoadingGrass ();
							Prime31.ChartboostAndroid.showRewardedVideo ("Default");
							Lanrorex.GlobalScript.bLookedRewardedAd = true;
							TurnONUnlockGrass ();
							print ("Show ChartboostRewardedAd");
						} else { 
							print ("There is NO AdMobRewardedAd");
							if (!Prime31.AdMobAndroid.isRewardBasedAdReady ()) {
								Prime31.AdMobAndroid.requestRewardBasedAd (Lanrorex.GlobalScript.sAdmobAndroidRewardedID);
							}
							print ("There is NO UnityRewardedAd");
							print ("There is NO ChartboostRewardedAd");
							if (!Prime31.ChartboostAndroid.hasCachedRewardedVideo ("Default")) {
								Prime31.ChartboostAndroid.cacheRewardedVideo ("Default");
							}
							TurnONUnlockGrass ();
							iButton_Forward_shadow_red.gameObject.GetComponent<Renderer>().enabled = true;
						}
					} else {
						TurnONUnlockGrass ();
						iButton_Forward_shadow_red.gameObject.GetComponent<Renderer>().enabled = true;
					}
				}
				// The exit check is separate from the forward check, so it runs whatever happened
				// above.
				if (iButton_Exit.GetComponent<GUITexture> ().HitTest (Input.GetTouch (0).position)) {
					TurnONLoadingGrass ();
					TurnONBannerAd ();
					LoadMenu ();
				}
			}
			// Lifting the finger clears the latch and hides the red shadow.
			if (Input.GetTouch (0).phase == TouchPhase.Ended){
				Touched = false;
				iButton_Forward_shadow_red.gameObject.GetComponent<Renderer>().enabled = false;
			}
		}
	}

	/// <summary>
	/// Scans Level_001 to Level_999 and writes 1 to the first key that is missing, so it checks
	/// whether a key exists, not its value. For example, i=7 gives "007" and i=42 gives "0042",
	/// trimmed to "042". If Level_001 and Level_002 exist, Level_003 is unlocked; if all 999 exist,
	/// nothing changes.
	/// </summary>
	void UnlockNextLevel()
	{
		string levelID = "Level_001";
		for (int i = 1; i < 1000; i++) {
			string iString = i.ToString ();
			iString = "00" + iString;
			iString = iString.Substring (iString.Length - 3);
			levelID = "Level_" + iString;
			if (!PlayerPrefs.HasKey (levelID)) {
				PlayerPrefs.SetInt (levelID, 1);
				PlayerPrefs.Save();
				print ("Unlocked [" + levelID + "]");
				break;
			}
		}
	}
	
	/// <summary>
	/// Shows the unlock art and forward button, and hides the red shadow.
	/// </summary>
	void TurnONUnlockGrass()
	{
		iLoadingGrass.gameObject.GetComponent<Renderer>().enabled = false;
		iLoadingGrassUnlock.gameObject.GetComponent<Renderer>().enabled = true;
		iButton_Forward.gameObject.GetComponent<Renderer>().enabled = true;
		iButton_Forward_shadow_red.gameObject.GetComponent<Renderer>().enabled = false;
	}
	
	/// <summary>
	/// Shows the loading art and hides the unlock art and buttons.
	/// </summary>
	void TurnONLoadingGrass()
	{
		iLoadingGrass.gameObject.GetComponent<Renderer>().enabled = true;
		iLoadingGrassUnlock.gameObject.GetComponent<Renderer>().enabled = false;
		iButton_Forward.gameObject.GetComponent<Renderer>().enabled = false;
		iButton_Forward_shadow_red.gameObject.GetComponent<Renderer>().enabled = false;
	}
	
	void TurnOFFBannerAd()
	{
		if (Application.platform == RuntimePlatform.Android) {
			Prime31.AdMobAndroid.hideBanner(true); // hidden from begining
			// Resets the shared interstitial flag that the AdMob tap branch sets.
			Lanrorex.GlobalScript.bAdMobInterstitialAdVisible = false;
		}
	}
	
	void TurnONBannerAd()
	{
		if (Application.platform == RuntimePlatform.Android) {
			if (Lanrorex.GlobalScript.CheckInternetConnection()) {
				// The banner comes back only when there is a connection.
				Prime31.AdMobAndroid.hideBanner(false); // not hidden
			}
		}
	}

	void LoadMenu()
	{
		// Loads the scene at build index 1.
		SceneManager.LoadScene(1);
	}
}
