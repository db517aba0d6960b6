/*
 * Holds the game's shared state in static fields that other scripts read and write directly, and
 * restores the saved part of it from PlayerPrefs. Awake derives a horizontal scale factor from the
 * screen's aspect, which SetScreenRatio later applies to objects. Start resets the per-run flags
 * and upgrade values, reads input mode and quality and applies the quality level, and totals the
 * stored level times through LoadLevelTimes. It then loads the high score and the engine,
 * suspension and tire levels. Each of those four is stored with three companion values that the
 * Save methods write and Start checks on load.
 */
using UnityEngine;

/// <summary>
/// Static fields keep their values across scene loads, so each one holds whatever a script last
/// wrote until Start or a Load or Save method sets it again.
/// </summary>
public class GlobalScript : MonoBehaviour {
	
	//game
	public static bool bGameStarted = false;
	public static bool bGamePaused = false;
	public static bool bGameOver = false;
	public static int iGameOverTime = 0;
	public static bool bGameComplete = false;
	public static bool bShowTable = false;
	public static bool bGameExit = false;
	public static bool xShowAd = false;
	public static string sCurrentLevel = "Level_Start";
	public static bool ALL_LEVEL_AVAILABLE = false;
	public static bool bTestDriveWithKeyboard = false;

	public static bool SAMSUNG_APPSTORE = false;
	public static bool bAllwaysShowFPS = false;

	/// <summary>
	/// Each string holds downloaded text and its int twin is parsed from it by
	/// StartAppPluginScript; these defaults stay in use when no download happens.
	/// </summary>
	public static string EOR_admob = "3";
	public static int nEOR_admob = 3;
	public static string EOR_banner = "3";
	public static int nEOR_banner = 3;
	public static string EOR_interstitial = "3";
	public static int nEOR_interstitial = 3;
	public static string EOR_version = "305";
	public static int nEOR_version = 305;
	/// <summary>
	/// Compared with nEOR_version after the download; only a downloaded value above 305 sets
	/// bNewVersionAvailable.
	/// </summary>
	public static int nEOR_current_version = 305;
	public static bool bNewVersionAvailable = false;
	/// <summary>
	/// Set by Start when nEOR_banner is 100.
	/// </summary>
	public static bool bStartAppBanner = false;
	
	//input mode
	public const int INPUT_MODE_BUTTONS = 1;
	public const int INPUT_MODE_GYROSCOPE = 2;
	public static bool bHiResScreen = false;
	/// <summary>
	/// Start replaces this default with the stored value, or stores the default when no value
	/// exists yet.
	/// </summary>
	public static int iInputMode = INPUT_MODE_GYROSCOPE;
	
	//visible width of car, car shadow and wheel shadow
	public const float VISIBLE_MIN_DISTANCE = 88f;
	public const float VISIBLE_MAX_DISTANCE = 96f;
	/// <summary>
	/// Equals 96 - 88 = 8, worked out at compile time from the two constants above.
	/// </summary>
	public const float VISIBLE_DIF_DISTANCE = (GlobalScript.VISIBLE_MAX_DISTANCE-GlobalScript.VISIBLE_MIN_DISTANCE);
	
	//quality
	public const int QUALITY_MODE_1 = 1;
	public const int QUALITY_MODE_2 = 2;
	public const int QUALITY_MODE_3 = 3;
	public const int QUALITY_MODE_4 = 4;
	/// <summary>
	/// Passed straight to QualitySettings.SetQualityLevel in Start, so each QUALITY_MODE value is
	/// used as an index into the project's quality levels.
	/// </summary>
	public static int iQualityMode = QUALITY_MODE_3;
	/// <summary>
	/// Start clears this when the stored quality is anything other than QUALITY_MODE_3.
	/// </summary>
	public static bool bFirstChange = true;
	public static bool bSetupQTextures = false;
	
	
	//vehicle
	public static bool bVehicleInTheWater = false;
	
	//Gold
	public static bool bShowGoldText = false;
	/// <summary>
	/// Start resets the gold values to 0 and the label to "1000 Gold" each time it runs.
	/// </summary>
	public static int nGoldScore = 0;
	public static int nGoldMaxScore = 0;
	public static string sGoldText = "1000 Gold";
	
	//High Score
	public static int iHighScore = 0;
	public static int iHSData100 = 0;
	public static int iHSData200 = 0;
	public static int iHSData300 = 0;
	
	//Engine
	public static int iEngineLevel = 1;
	public static int iEngineLevel100 = 0;
	public static int iEngineLevel200 = 0;
	public static int iEngineLevel300 = 0;
	
	//Suspension
	public static int iSuspensionLevel = 1;
	public static int iSuspensionLevel100 = 0;
	public static int iSuspensionLevel200 = 0;
	public static int iSuspensionLevel300 = 0;
	
	//Tires
	public static int iTiresLevel = 1;
	public static int iTiresLevel100 = 0;
	public static int iTiresLevel200 = 0;
	public static int iTiresLevel300 = 0;
	//Sprites
	public static int iCurrentCarSprite = 1;
	public static bool bChangeCarSkin = false;
	public static int iCurrentWheelSprite = 1;
	public static bool bChangeCarLastSkin = false;
	
	//Backgrounds
	public static float fScrollX = 20.0f;

	//Music
	public static bool bMusicON = true;

	//screenRatio for scale
	public static float screenRatio = 1.665665f;

	//Level
	public static int iLevel = 1;
	public static int iLevelReadyCheckpoints = 0;
	public static int iLevelMaxCheckpoints = 10;
	
	//device
	public static bool bThisDeviceIsPhone = true;
	
	//PLUGINS
	public static bool bAdMobPluginScriptStarted = false;
	public static bool bChartBoostPluginScriptStarted = false;
	public static bool bMmediaPluginScriptStarted = false;
	public static bool bStarAppPluginScriptStarted = false;
	public static bool bUnityAdsPluginScriptStarted = false;
	//PLUGINS#
	
	//Internet Connection
	public static bool bInternetConnection = false;
	
	//Level Timer
	public static float fLevelStartTime = 0f;
	public static int iCurrentLevel = 1;
	public static bool bNewBestTime = false;
	public static bool bGameTimeIsUp = false;
	/// <summary>
	/// Start does not reset this, unlike bGameTimeIsUp.
	/// </summary>
	public static float fRemainingTime = 120.0f;
	public static float fBonusTime = 0f;
	public static int iLevelRank = 1;
	
	//Times
	private static float fTime_Setup = 0f;
	public static float fTimeLevel_01 = fTime_Setup;
	public static float fTimeLevel_02 = fTime_Setup;
	public static float fTimeLevel_03 = fTime_Setup;
	public static float fTimeLevel_04 = fTime_Setup;
	public static float fTimeLevel_05 = fTime_Setup;
	public static float fTimeLevel_06 = fTime_Setup;
	public static float fTimeLevel_07 = fTime_Setup;
	public static float fTimeLevel_08 = fTime_Setup;
	public static float fTimeLevel_09 = fTime_Setup;
	public static float fTimeLevel_10 = fTime_Setup;
	public static float fTimeLevel_11 = fTime_Setup;
	public static float fTimeLevel_12 = fTime_Setup;
	public static float fTimeLevel_13 = fTime_Setup;
	public static float fTimeLevel_14 = fTime_Setup;
	public static float fTimeLevel_15 = fTime_Setup;
	public static float fTimeLevel_16 = fTime_Setup;
	public static float fTimeLevel_17 = fTime_Setup;
	public static float fTimeLevel_18 = fTime_Setup;
	/// <summary>
	/// Holds only the most recent time read by LoadLevelTime, so after LoadLevelTimes it is the
	/// last of levels 19 to 21 that had a stored time.
	/// </summary>
	public static float fTimeLevel = fTime_Setup;
	/// <summary>
	/// Rebuilt by LoadLevelTimes as the sum and count of stored level times, with the count also
	/// kept as text in sTotalLevels.
	/// </summary>
	public static float fTotalTimes = 0f;
	public static int iTotalLevels = 0;
	public static string sTotalLevels = "1";

	//ADMOB
	public static bool bAdMobInterstitialAtStart = true;
	public static bool bShowAdMobInterstitialAtMainMenu = false;
	public static int iAdMobInterstitialCounter = 0;
	public static int iAdMobInterstitialModulus = 3;
	public static bool bAdMobSplashAd = false;
	public static bool bAdMobBannerAd = true;
	public static int nAdMobBannerAd = 1;
	public static int nAdMobInterstitialAd = 1;
	public static bool bStartAppSplashAd = false;
	public static bool bUnityAdsSplashAd = false;	

	//ADMOB_ID
	public static string sAdmobAndroidAdID = "YOUR_ADMOB_ANDROID_BANNER_ID";
	public static string sAdmobAndroidInterstitialID = "YOUR_ADMOB_ANDROID_INTERSTITIAL_ID";
	public static string sAdmobIOSAdID = "YOUR_ADMOB_IOS_BANNER_ID";
	public static string sAdmobIOSInterstitialID = "YOUR_ADMOB_IOS_INTERSTITIAL_ID";
	
	//ADMOB IOS AD VISIBLE
	public static bool bAdMobIOSAdVisible = false;
	
	//CHARTBOOST
	public static string sChartBoostIOSAppID = "YOUR_CHARTBOOST_IOS_APP_ID";
	public static string sChartBoostIOSAppSignature = "YOUR_CHARTBOOST_IOS_APP_SIGNATURE";
	public static string sChartBoostAndroidAppID = "YOUR_CHARTBOOST_ANDROID_APP_ID";
	public static string sChartBoostAndroidAppSignature = "YOUR_CHARTBOOST_ANDROID_APP_SIGNATURE";
	
	//CBIisShowingA
	public static bool bCBIisShowing = false;
	
	void Awake () {
		// Both sides are cast to float so the aspect isn't cut to a whole number. Example:
		// 1920x1080 gives 1.665665 / 1.7778 ≈ 0.937, narrowing objects slightly; 1280x800 gives
		// 1.665665 / 1.6 ≈ 1.041.
		screenRatio = 1.665665f / ( (float)Screen.width / (float)Screen.height );
	}
	
	// Use this for initialization
	void Start () {
		bGameStarted = false;
		bGamePaused = false;
		bGameOver = false;
		iGameOverTime = 0;
		bGameComplete = false;
		bShowTable = false;
		bGameExit = false;
		xShowAd = false;		
		bNewBestTime = false;
		bGameTimeIsUp = false;
		iLevelRank = 1;
		bVehicleInTheWater = false;
		
		//StartApp
		if (nEOR_banner == 100) {
			bStartAppBanner = true;
		}
		
		LoadLevelTimes();
			
		//input mode
		if ( PlayerPrefs.HasKey("iInputMode") ) {
			iInputMode = PlayerPrefs.GetInt("iInputMode");
		}
		else {
			PlayerPrefs.SetInt("iInputMode",iInputMode);
		}
		
		//quality
		if ( PlayerPrefs.HasKey("iQualityMode") ) {
			iQualityMode = PlayerPrefs.GetInt("iQualityMode");
		}
		else {
			PlayerPrefs.SetInt("iQualityMode",iQualityMode);
		}
		// Applies the loaded or default mode straight away.
		QualitySettings.SetQualityLevel(iQualityMode);
		//if is already setted up
		if (iQualityMode != QUALITY_MODE_3) {
			bFirstChange = false;
		}
		
		//Gold
		bShowGoldText = false;
		nGoldScore = 0;
		nGoldMaxScore = 0;
		sGoldText = "1000 Gold";

		//High Score
		iHighScore = 0;
		iHSData100 = 0;
		iHSData200 = 0;
		iHSData300 = 0;
		
		//Engine
		iEngineLevel = 1;
		iEngineLevel100 = 0;
		iEngineLevel200 = 0;
		iEngineLevel300 = 0;
		
		//Suspension
		iSuspensionLevel = 1;
		iSuspensionLevel100 = 0;
		iSuspensionLevel200 = 0;
		iSuspensionLevel300 = 0;
		
		//Tires
		iTiresLevel = 1;
		iTiresLevel100 = 0;
		iTiresLevel200 = 0;
		iTiresLevel300 = 0;
		
		//Sprites
		iCurrentCarSprite = 1;
		bChangeCarSkin = false;
		iCurrentWheelSprite = 1;
		bChangeCarLastSkin = false;
		
		//High Score
		if ( PlayerPrefs.HasKey("iHighScore") ) {
			iHighScore = PlayerPrefs.GetInt("iHighScore");
			iHSData100 = PlayerPrefs.GetInt("iHSData100");
			iHSData200 = PlayerPrefs.GetInt("iHSData200");
			iHSData300 = PlayerPrefs.GetInt("iHSData300");
			//check pref integrity
			if (iHSData100 != Lanrorex_Score.iData100(iHighScore)) {
				iHighScore = 1;
			}
			if (iHSData200 != Lanrorex_ScoreShadow.iData200(iHighScore)) {
				iHighScore = 1;
			}
			// The third companion must equal the two recomputed values plus 14, the same sum
			// SaveHighScore writes.
			if (iHSData300 != Lanrorex_Score.iData100(iHighScore) + Lanrorex_ScoreShadow.iData200(iHighScore) + 14) {
				iHighScore = 1;
			}
		}
		else {
			// No record yet: writes the 0 set above together with freshly computed companions, so
			// the next Start finds a matching set.
			SaveHighScore();
		}
		
		//Engine
		if ( PlayerPrefs.HasKey("iEngineLevel") ) {
			iEngineLevel = PlayerPrefs.GetInt("iEngineLevel");
			iEngineLevel100 = PlayerPrefs.GetInt("iEngineLevel100");
			iEngineLevel200 = PlayerPrefs.GetInt("iEngineLevel200");
			iEngineLevel300 = PlayerPrefs.GetInt("iEngineLevel300");
			//check pref integrity
			if (iEngineLevel100 != Lanrorex_Score.iData100(iEngineLevel)) {
				iEngineLevel = 1;
			}
			if (iEngineLevel200 != Lanrorex_ScoreShadow.iData200(iEngineLevel)) {
				iEngineLevel = 1;
			}
			if (iEngineLevel300 != Lanrorex_Score.iData100(iEngineLevel) + Lanrorex_ScoreShadow.iData200(iEngineLevel) + 14) {
				iEngineLevel = 1;
			}
		}
		else {
			SaveEngineLevel();
		}
		
		//Suspension
		if ( PlayerPrefs.HasKey("iSuspensionLevel") ) {
			iSuspensionLevel = PlayerPrefs.GetInt("iSuspensionLevel");
			iSuspensionLevel100 = PlayerPrefs.GetInt("iSuspensionLevel100");
			iSuspensionLevel200 = PlayerPrefs.GetInt("iSuspensionLevel200");
			iSuspensionLevel300 = PlayerPrefs.GetInt("iSuspensionLevel300");
			//check pref integrity
			if (iSuspensionLevel100 != Lanrorex_Score.iData100(iSuspensionLevel)) {
				iSuspensionLevel = 1;
			}
			if (iSuspensionLevel200 != Lanrorex_ScoreShadow.iData200(iSuspensionLevel)) {
				iSuspensionLevel = 1;
			}
			if (iSuspensionLevel300 != Lanrorex_Score.iData100(iSuspensionLevel) + Lanrorex_ScoreShadow.iData200(iSuspensionLevel) + 14) {
				iSuspensionLevel = 1;
			}
		}
		else {
			SaveSuspensionLevel();
		}
		
		//Tires
		if ( PlayerPrefs.HasKey("iTiresLevel") ) {
			iTiresLevel = PlayerPrefs.GetInt("iTiresLevel");
			iTiresLevel100 = PlayerPrefs.GetInt("iTiresLevel100");
			iTiresLevel200 = PlayerPrefs.GetInt("iTiresLevel200");
			iTiresLevel300 = PlayerPrefs.GetInt("iTiresLevel300");
			//check pref integrity
			if (iTiresLevel100 != Lanrorex_Score.iData100(iTiresLevel)) {
				iTiresLevel = 1;
			}
			if (iTiresLevel200 != Lanrorex_ScoreShadow.iData200(iTiresLevel)) {
				iTiresLevel = 1;
			}
			if (iTiresLevel300 != Lanrorex_Score.iData100(iTiresLevel) + Lanrorex_ScoreShadow.iData200(iTiresLevel) + 14) {
				iTiresLevel = 1;
			}
		}
		else {
			SaveTiresLevel();
		}
	}
	
	/// <summary>
	/// The totals are reset first, so calling this again recounts instead of adding on. Each of
	/// levels 1 to 18 with a stored key updates its own field and adds to the sum and count; a
	/// level without a key keeps its field's current value and is not counted. Example: keys only
	/// for levels 1 and 5 holding 40.5 and 60 give fTotalTimes 100.5, iTotalLevels 2 and
	/// sTotalLevels "2".
	/// </summary>
	public static void LoadLevelTimes() {
		fTotalTimes = 0f;
		iTotalLevels = 0;
		if ( PlayerPrefs.HasKey("fTimeLevel_01") ) {
			fTimeLevel_01 = PlayerPrefs.GetFloat("fTimeLevel_01");
			fTotalTimes += fTimeLevel_01;
			iTotalLevels++;
		}
		if ( PlayerPrefs.HasKey("fTimeLevel_02") ) {
			fTimeLevel_02 = PlayerPrefs.GetFloat("fTimeLevel_02");
			fTotalTimes += fTimeLevel_02;
			iTotalLevels++;
		}
		if ( PlayerPrefs.HasKey("fTimeLevel_03") ) {
			fTimeLevel_03 = PlayerPrefs.GetFloat("fTimeLevel_03");
			fTotalTimes += fTimeLevel_03;
			iTotalLevels++;
		}
		if ( PlayerPrefs.HasKey("fTimeLevel_04") ) {
			fTimeLevel_04 = PlayerPrefs.GetFloat("fTimeLevel_04");
			fTotalTimes += fTimeLevel_04;
			iTotalLevels++;
		}
		if ( PlayerPrefs.HasKey("fTimeLevel_05") ) {
			fTimeLevel_05 = PlayerPrefs.GetFloat("fTimeLevel_05");
			fTotalTimes += fTimeLevel_05;
			iTotalLevels++;
		}
		if ( PlayerPrefs.HasKey("fTimeLevel_06") ) {
			fTimeLevel_06 = PlayerPrefs.GetFloat("fTimeLevel_06");
			fTotalTimes += fTimeLevel_06;
			iTotalLevels++;
		}
		if ( PlayerPrefs.HasKey("fTimeLevel_07") ) {
			fTimeLevel_07 = PlayerPrefs.GetFloat("fTimeLevel_07");
			fTotalTimes += fTimeLevel_07;
			iTotalLevels++;
		}
		if ( PlayerPrefs.HasKey("fTimeLevel_08") ) {
			fTimeLevel_08 = PlayerPrefs.GetFloat("fTimeLevel_08");
			fTotalTimes += fTimeLevel_08;
			iTotalLevels++;
		}
		if ( PlayerPrefs.HasKey("fTimeLevel_09") ) {
			fTimeLevel_09 = PlayerPrefs.GetFloat("fTimeLevel_09");
			fTotalTimes += fTimeLevel_09;
			iTotalLevels++;
		}
		if ( PlayerPrefs.HasKey("fTimeLevel_10") ) {
			fTimeLevel_10 = PlayerPrefs.GetFloat("fTimeLevel_10");
			fTotalTimes += fTimeLevel_10;
			iTotalLevels++;
		}
		if ( PlayerPrefs.HasKey("fTimeLevel_11") ) {
			fTimeLevel_11 = PlayerPrefs.GetFloat("fTimeLevel_11");
			fTotalTimes += fTimeLevel_11;
			iTotalLevels++;
		}
		if ( PlayerPrefs.HasKey("fTimeLevel_12") ) {
			fTimeLevel_12 = PlayerPrefs.GetFloat("fTimeLevel_12");
			fTotalTimes += fTimeLevel_12;
			iTotalLevels++;
		}
		if ( PlayerPrefs.HasKey("fTimeLevel_13") ) {
			fTimeLevel_13 = PlayerPrefs.GetFloat("fTimeLevel_13");
			fTotalTimes += fTimeLevel_13;
			iTotalLevels++;
		}
		if ( PlayerPrefs.HasKey("fTimeLevel_14") ) {
			fTimeLevel_14 = PlayerPrefs.GetFloat("fTimeLevel_14");
			fTotalTimes += fTimeLevel_14;
			iTotalLevels++;
		}
		if ( PlayerPrefs.HasKey("fTimeLevel_15") ) {
			fTimeLevel_15 = PlayerPrefs.GetFloat("fTimeLevel_15");
			fTotalTimes += fTimeLevel_15;
			iTotalLevels++;
		}
		if ( PlayerPrefs.HasKey("fTimeLevel_16") ) {
			fTimeLevel_16 = PlayerPrefs.GetFloat("fTimeLevel_16");
			fTotalTimes += fTimeLevel_16;
			iTotalLevels++;
		}
		if ( PlayerPrefs.HasKey("fTimeLevel_17") ) {
			fTimeLevel_17 = PlayerPrefs.GetFloat("fTimeLevel_17");
			fTotalTimes += fTimeLevel_17;
			iTotalLevels++;
		}
		if ( PlayerPrefs.HasKey("fTimeLevel_18") ) {
			fTimeLevel_18 = PlayerPrefs.GetFloat("fTimeLevel_18");
			fTotalTimes += fTimeLevel_18;
			iTotalLevels++;
		}
		
		// Levels 19 to 21 have no fields of their own and go through LoadLevelTime, which adds to
		// the same totals.
		LoadLevelTime("fTimeLevel_19");
		LoadLevelTime("fTimeLevel_20");
		LoadLevelTime("fTimeLevel_21");
		
		sTotalLevels = iTotalLevels.ToString();
	}
	
	/// <summary>
	/// Adds one stored time to the running totals without resetting them, so called on its own it
	/// adds to whatever LoadLevelTimes last produced; a missing key changes nothing.
	/// </summary>
	public static void LoadLevelTime(string sTimeLevel) {
		if ( PlayerPrefs.HasKey(sTimeLevel) ) {
			fTimeLevel = PlayerPrefs.GetFloat(sTimeLevel);
			fTotalTimes += fTimeLevel;
			iTotalLevels++;
		}
	}
	
	/// <summary>
	/// Writes the current high score, then recomputes all three companions from it into both the
	/// static fields and PlayerPrefs. Start's check recomputes them the same way, so a change to
	/// either formula must be made in both places or every saved value will be reset to 1.
	/// </summary>
	public static void SaveHighScore () {
		PlayerPrefs.SetInt("iHighScore", iHighScore);
		iHSData100 = Lanrorex_Score.iData100(iHighScore);
		PlayerPrefs.SetInt("iHSData100", iHSData100);
		iHSData200 = Lanrorex_ScoreShadow.iData200(iHighScore);
		PlayerPrefs.SetInt("iHSData200", iHSData200);
		iHSData300 = Lanrorex_Score.iData100(iHighScore) + Lanrorex_ScoreShadow.iData200(iHighScore) + 14;
		PlayerPrefs.SetInt("iHSData300", iHSData300);
	}
	
	/// <summary>
	/// Same scheme as SaveHighScore for the engine level; call it after changing iEngineLevel so
	/// the next Start accepts the new value.
	/// </summary>
	public static void SaveEngineLevel () {
		PlayerPrefs.SetInt("iEngineLevel", iEngineLevel);
		iEngineLevel100 = Lanrorex_Score.iData100(iEngineLevel);
		PlayerPrefs.SetInt("iEngineLevel100", iEngineLevel100);
		iEngineLevel200 = Lanrorex_ScoreShadow.iData200(iEngineLevel);
		PlayerPrefs.SetInt("iEngineLevel200", iEngineLevel200);
		iEngineLevel300 = Lanrorex_Score.iData100(iEngineLevel) + Lanrorex_ScoreShadow.iData200(iEngineLevel) + 14;
		PlayerPrefs.SetInt("iEngineLevel300", iEngineLevel300);
	}
	
	/// <summary>
	/// Same scheme for the suspension level.
	/// </summary>
	public static void SaveSuspensionLevel () {
		PlayerPrefs.SetInt("iSuspensionLevel", iSuspensionLevel);
		iSuspensionLevel100 = Lanrorex_Score.iData100(iSuspensionLevel);
		PlayerPrefs.SetInt("iSuspensionLevel100", iSuspensionLevel100);
		iSuspensionLevel200 = Lanrorex_ScoreShadow.iData200(iSuspensionLevel);
		PlayerPrefs.SetInt("iSuspensionLevel200", iSuspensionLevel200);
		iSuspensionLevel300 = Lanrorex_Score.iData100(iSuspensionLevel) + Lanrorex_ScoreShadow.iData200(iSuspensionLevel) + 14;
		PlayerPrefs.SetInt("iSuspensionLevel300", iSuspensionLevel300);
	}
	
	/// <summary>
	/// Same scheme for the tire level.
	/// </summary>
	public static void SaveTiresLevel () {
		PlayerPrefs.SetInt("iTiresLevel", iTiresLevel);
		iTiresLevel100 = Lanrorex_Score.iData100(iTiresLevel);
		PlayerPrefs.SetInt("iTiresLevel100", iTiresLevel100);
		iTiresLevel200 = Lanrorex_ScoreShadow.iData200(iTiresLevel);
		PlayerPrefs.SetInt("iTiresLevel200", iTiresLevel200);
		iTiresLevel300 = Lanrorex_Score.iData100(iTiresLevel) + Lanrorex_ScoreShadow.iData200(iTiresLevel) + 14;
		PlayerPrefs.SetInt("iTiresLevel300", iTiresLevel300);
	}
	
	/// <summary>
	/// Multiplies the current x scale by screenRatio and forces z to 1, so calling it twice on one
	/// object applies the factor twice. Example: x of 2 with a ratio of 0.937 becomes about 1.874.
	/// </summary>
	public static void SetScreenRatio (GameObject iGameObject) {
		iGameObject.transform.localScale = new Vector3(iGameObject.transform.localScale.x * screenRatio, iGameObject.transform.localScale.y, 1f);
	}
	
	/// <summary>
	/// Clears the flag on every call and sets it for local-network or carrier-data reachability, so
	/// any other state returns false; the result is also kept in bInternetConnection for scripts
	/// that read it later.
	/// </summary>
	public  static bool CheckInternetConnection() {
		bInternetConnection = false;
		if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork ) bInternetConnection = true;
		if (Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork ) bInternetConnection = true;
		return bInternetConnection;
	}
	
}
