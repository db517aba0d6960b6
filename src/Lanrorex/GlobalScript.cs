/*
 * Holds game-wide state in static fields that other scripts, such as the AdMob listener, read and
 * write directly, so the values outlive any one instance and scene. Awake computes a screen-aspect
 * scale factor. Start clears the per-run flags, totals stored level times and completions, and
 * reads the input and quality modes from PlayerPrefs, writing the defaults when a key is absent.
 * The high score and the engine, suspension and tires levels are each stored with three companion
 * values; Start sets a value to 1 when its companions disagree, so the matching Save method must
 * follow every change. Static helpers scale objects by the screen factor, find objects by name and
 * report network reachability.
 */
using UnityEngine;

namespace Lanrorex
{
	public class GlobalScript : MonoBehaviour
	{
		public const int INPUT_MODE_BUTTONS						= 1;
		public const int INPUT_MODE_STEERING					= 2;
		public const int INPUT_MODE_GYROSCOPE					= 3;
		
		public const int QUALITY_MODE_1							= 1;
		public const int QUALITY_MODE_2							= 2;
		public const int QUALITY_MODE_3							= 3;
		public const int QUALITY_MODE_4							= 4;
		
		public        const float VISIBLE_MIN_DISTANCE			= 88.0f;
		public        const float VISIBLE_MAX_DISTANCE			= 96.0f;
		/// <summary>
		/// Equals the gap between the two distances above (96 - 88 = 8), so change all three
		/// together.
		/// </summary>
		public        const float VISIBLE_DIF_DISTANCE			= 8.0f;
		
		public static bool bGameStarted							= false;
		public static bool bGamePaused							= false;
		public static bool bGameOver							= false;
		public static int iGameOverTime							= 0;
		public static bool bGameComplete						= false;
		public static bool bGameAIWin							= false;
		public static bool bShowTable							= false;
		public static bool bGameExit							= false;
		
		public static bool bGameFlameON                         = false;
		
		public static bool xShowAd                              = false;
		
		public static string LoadingLevel                       = "Level_001";
		public static string LoadingMap                         = "Scene_MainMenu";

		public static int   iMaxGameLevels                      = 500;

		public static bool  ALL_LEVEL_AVAILABLE                 = false;
		
		public static bool  bTestDriveWithKeyboard              = false;
		public static bool  bTestDriveWithGyroscope             = false;
		public static bool  bAllwaysShowFPS                     = false;
		
		public static string EOR_version                        = "368";
		public static int  nEOR_version                         = 368;
		public static int  nEOR_current_version                 = 368;
		public static bool bNewVersionAvailable                 = false;
		
		public static bool  bHiResScreen                        = false;
		
		/// <summary>
		/// Only a default: Start replaces it with the saved value, or saves this one when no key
		/// exists yet.
		/// </summary>
		public static int   iInputMode                          = INPUT_MODE_GYROSCOPE;
		/// <summary>
		/// Start passes this straight to QualitySettings.SetQualityLevel as the quality index.
		/// </summary>
		public static int   iQualityMode                        = QUALITY_MODE_3;
		public static bool  bFirstChange                        = true;
		public static bool  bSetupQTextures                     = false;
		public static bool  bSetupQTexturesAI                   = false;
		
		public static bool bVehicleInTheWater                   = false;
		
		public static int VehicleCameraControllerMode           = 2;
		public static Vector3 vCameraShake                      = new Vector3(0.0f, 0.0f, 0.0f);
		public static bool bChangeCamera                        = false;
		
		public static float VehicleInputSteer                   = 0.0f;
		public static float VehicleGetInputSteer                = 0.0f;
		public static int VehicleInputThrottle                  = 0;
		public static int VehicleInputBrake                     = 0;
		public static int VehicleInputHandBrake                 = 0;
		public static bool VehicleMufflerEffects                = false;
		public static bool VehicleGearPuffSound                 = false;
		public static bool VehicleGearPuffEffect                = false;
		
		public static bool bLightObject                         = false;
		public static bool bBushObject                          = false;
		
		public static int ActiveWorldNumber                     = 1;
		public static int ActiveVehicleNumber                   = 1;
		public static int ActiveVehicleVersion                  = 1;
		
		public static float iActiveVehicleRuningTime            = 120.0f;
		
		public static e.GameMods ActiveWorldGameMode            = e.GameMods.FreeRacing;
		public static string sWorldVersion                      = "WVA";
		
		public static GameObject WorldAIVehicle                 = null;
		
		public static int iLevelReadyCheckpoints                = 0;
		public static int iLevelMaxCheckpoints                  = 10;
		public static bool bSettings							= false;

		public static float fSpeed                              = 0.0f;
		public static float dirSpeed                            = 0.0f;
		public static float fMaxSpeed                           = 0.0f;

		public static Vector3 vVelocity                         = new Vector3(0, 0, 0);
		public static Vector3 vPosition                       	= new Vector3(0, 0, 0);
		public static Vector3 vForward                          = new Vector3(0, 0, 0);
		public static Vector3 vPositionAI                       = new Vector3(0, 0, 0);

		public static int nearestHalfPoint                      = 0;
		public static int nearestHalfPointAI                    = 0;
		
		public static int AILevel                               = 1;
		public static float maxAISpeed                          = 150.0f;
		
		public static float skidValueFL                         = 0.0f;
		public static float skidValueFR                         = 0.0f;
		public static float skidValueRL                         = 0.0f;
		public static float skidValueRR                         = 0.0f;
		
		public static bool bShowGoldText                        = false;
		public static int nGoldScore                            = 0;
		public static int nGoldMaxScore                         = 0;
		public static string sGoldText                          = "1000 Gold";
		
		public static int iHighScore                            = 0;
		/// <summary>
		/// Companions of iHighScore: Lanrorex_Score.iData100 of it, Lanrorex_ScoreShadow.iData200
		/// of it, and their sum plus 14. The engine, suspension and tires groups below use the same
		/// scheme.
		/// </summary>
		public static int iHSData100                            = 0;
		public static int iHSData200                            = 0;
		public static int iHSData300                            = 0;
		
		public static int iEngineLevel                          = 1;
		public static int iEngineLevel100                       = 0;
		public static int iEngineLevel200                       = 0;
		public static int iEngineLevel300                       = 0;
		
		public static int iSuspensionLevel                      = 1;
		public static int iSuspensionLevel100                   = 0;
		public static int iSuspensionLevel200                   = 0;
		public static int iSuspensionLevel300                   = 0;
		
		public static int iTiresLevel                           = 1;
		public static int iTiresLevel100                        = 0;
		public static int iTiresLevel200                        = 0;
		public static int iTiresLevel300                        = 0;
		
		public static int iCurrentCarSprite                     = 1;
		public static bool bChangeCarSkin                       = false;
		
		public static int iCurrentWheelSprite                   = 1;
		public static bool bChangeCarLastSkin                   = false;
		
		public static float fScrollX                            = 20.0f;
		
		public static bool bMusicON                             = true;
		
		public static float screenRatio                         = 1.0f;
		
		public static bool bThisDeviceIsPhone                   = true;
		
		public static bool bAdMobPluginScriptStarted            = false;
		public static bool bChartBoostPluginScriptStarted       = false;
		public static bool bInternetConnection                  = false;
		
		public static float fLevelStartTime                     = 0.0f;
		
		public static int iCurrentLevel                         = 1;
		
		public static bool bNewBestTime                         = false;
		
		public static bool bGameTimeIsUp                        = false;
		public static float fRemainingTime                      = 120.0f;
		public static float fBonusTime                          = 0.0f;
		public static int iLevelRank                            = 1;
		
		static float fTime_Setup                                = 0.0f;
		/// <summary>
		/// Static initializers run in textual order, so fTime_Setup is already 0 when read here;
		/// LoadLevelTime later overwrites this with each stored level time it finds.
		/// </summary>
		public static float fTimeLevel                        	= fTime_Setup;
		public static float fTotalTimes                        	= 0.0f;
		public static int iPerformedLevels                      = 0;
		
		public static bool bAdMobBannerAd                       = true;
		public static bool bLookedRewardedAd                    = false;
		
		public static bool bShowAdMobInterstitialAtMainMenu     = false;
		
		public static int iAdMobAdCount                         = 1;
		public static int iAdMobRewardedAdCount                 = 1;
		
		public static bool  bWasThereTheFirstAd                 = false;
		public static bool  bUnityWasTheFirstAd                 = false;
		
		public static string sAdmobAndroidAdID                  = "YOUR_ADMOB_ANDROID_BANNER_ID";
		public static string sAdmobAndroidInterstitialID        = "YOUR_ADMOB_ANDROID_INTERSTITIAL_ID";
		public static string sAdmobAndroidRewardedID            = "YOUR_ADMOB_ANDROID_REWARDED_ID";
		
		public static bool  bAdMobInterstitialAdVisible         = false;
		
		public static bool  bUnlockScript                       = false;

		public static string sAdmobIOSAdID                      = "YOUR_ADMOB_IOS_BANNER_ID";
		public static string sAdmobIOSInterstitialID            = "YOUR_ADMOB_IOS_INTERSTITIAL_ID";
		public static string sAdmobIOSRewardedID                = "YOUR_ADMOB_IOS_REWARDED_ID";
		
		public static string sChartBoostAndroidAppID            = "YOUR_CHARTBOOST_ANDROID_APP_ID";
		public static string sChartBoostAndroidAppSignature     = "YOUR_CHARTBOOST_ANDROID_APP_SIGNATURE";
		public static bool  bCBIisShowing                       = false;
		
		public static string sChartBoostIOSAppID                = "YOUR_CHARTBOOST_IOS_APP_ID";
		public static string sChartBoostIOSAppSignature         = "YOUR_CHARTBOOST_IOS_APP_SIGNATURE";
		
		void Awake()
		{
			// Divides the aspect ratio by 1.6 and damps the deviation from 1: 1920x1080 gives
			// 1.111, above 1, so 1 - 0.111*0.1 = 0.989; 1024x768 gives 0.833, so 1 + 0.167*0.2 =
			// 1.033; exactly 1.6 stays 1.
			screenRatio = (float)Screen.width / (float)Screen.height / 1.6f;
			if (screenRatio > 1.0f) screenRatio = 1.0f - (screenRatio - 1.0f) * 0.1f;
			else if (screenRatio < 1.0f) screenRatio = 1.0f + (1.0f - screenRatio) * 0.2f;
			print("GlobalScript.screenRatio: "+ screenRatio);
		}
		
		// Use this for initialization
		void Start()
		{
			// Static flags keep their values from the previous run, so each Start puts them back
			// to the state of a fresh run.
			bGameStarted						= false;
			bGamePaused							= false;
			bGameOver							= false;
			iGameOverTime						= 0;
			bGameComplete						= false;
			bGameAIWin							= false;
			bShowTable							= false;
			bGameExit							= false;
			xShowAd							    = false;
			
			bNewBestTime                        = false;
			
			bGameTimeIsUp                       = false;
			
			iLevelRank                          = 1;
			
			bVehicleInTheWater                  = false;
			
			// Rebuilds fTotalTimes and iPerformedLevels from zero, so running Start again does not
			// double them.
			LoadTimesAndLevels();
			
			// Reads the saved mode if one exists; otherwise the first launch saves the default, so
			// both branches leave field and storage equal.
			if (PlayerPrefs.HasKey("iInputMode")){
				iInputMode = PlayerPrefs.GetInt("iInputMode");
			}else{
				PlayerPrefs.SetInt("iInputMode", iInputMode);
			}
			
			if (PlayerPrefs.HasKey("iQualityMode")){
				iQualityMode = PlayerPrefs.GetInt("iQualityMode");
			}else{
				PlayerPrefs.SetInt("iQualityMode", iQualityMode);
			}
			QualitySettings.SetQualityLevel(iQualityMode);
			
			// The upgrade and score fields are set to defaults first, so a missing key below
			// leaves them at these values.
			bShowGoldText = false;
			
			nGoldScore = 0;
			nGoldMaxScore = 0;
			
			sGoldText = "1000 Gold";
			
			iHighScore = 0;
			iHSData100 = 0;
			iHSData200 = 0;
			iHSData300 = 0;
			
			iEngineLevel = 1;
			iEngineLevel100 = 0;
			iEngineLevel200 = 0;
			iEngineLevel300 = 0;
			
			iSuspensionLevel = 1;
			iSuspensionLevel100 = 0;
			iSuspensionLevel200 = 0;
			iSuspensionLevel300 = 0;
			
			iTiresLevel = 1;
			iTiresLevel100 = 0;
			iTiresLevel200 = 0;
			iTiresLevel300 = 0;
			
			iCurrentCarSprite = 1;
			bChangeCarSkin = false;
			
			iCurrentWheelSprite = 1;
			bChangeCarLastSkin = false;
			
			if (PlayerPrefs.HasKey("iHighScore"))
			{
				iHighScore  = PlayerPrefs.GetInt("iHighScore");
				iHSData100  = PlayerPrefs.GetInt("iHSData100");
				iHSData200  = PlayerPrefs.GetInt("iHSData200");
				iHSData300  = PlayerPrefs.GetInt("iHSData300");
				// The three checks run in turn on the current value, so once one fails and sets 1,
				// the result is 1 whatever the others find. Only the field is reset; PlayerPrefs
				// keep the old numbers until SaveHighScore runs.
				if (iHSData100 != Lanrorex_Score.iData100(iHighScore))
				{
					iHighScore = 1;
				}
				if (iHSData200 != Lanrorex_ScoreShadow.iData200(iHighScore))
				{
					iHighScore = 1;
				}
				if (iHSData300 != Lanrorex_Score.iData100(iHighScore)+Lanrorex_ScoreShadow.iData200(iHighScore)+14)
				{
					iHighScore = 1;
				}
			}else{
				// No saved score yet: writes the default 0 with its companions, so the next Start
				// finds a set that passes the checks.
				SaveHighScore();
			}
			
			// Same load and check as the high score, for the engine level; any failed check gives
			// level 1, and a missing key saves the default.
			if (PlayerPrefs.HasKey("iEngineLevel"))
			{
				iEngineLevel = PlayerPrefs.GetInt("iEngineLevel");
				iEngineLevel100  = PlayerPrefs.GetInt("iEngineLevel100");
				iEngineLevel200  = PlayerPrefs.GetInt("iEngineLevel200");
				iEngineLevel300  = PlayerPrefs.GetInt("iEngineLevel300");
				if (iEngineLevel100 != Lanrorex_Score.iData100(iEngineLevel))
				{
					iEngineLevel = 1;
				}
				if (iEngineLevel200 != Lanrorex_ScoreShadow.iData200(iEngineLevel))
				{
					iEngineLevel = 1;
				}
				if (iEngineLevel300 != Lanrorex_Score.iData100(iEngineLevel)+Lanrorex_ScoreShadow.iData200(iEngineLevel)+14)
				{
					iEngineLevel = 1;
				}
			}else{
				SaveEngineLevel();
			}
			
			// Same pattern for the suspension level.
			if (PlayerPrefs.HasKey("iSuspensionLevel"))
			{
				iSuspensionLevel = PlayerPrefs.GetInt("iSuspensionLevel");
				iSuspensionLevel100  = PlayerPrefs.GetInt("iSuspensionLevel100");
				iSuspensionLevel200  = PlayerPrefs.GetInt("iSuspensionLevel200");
				iSuspensionLevel300  = PlayerPrefs.GetInt("iSuspensionLevel300");
				if (iSuspensionLevel100 != Lanrorex_Score.iData100(iSuspensionLevel))
				{
					iSuspensionLevel = 1;
				}
				if (iSuspensionLevel200 != Lanrorex_ScoreShadow.iData200(iSuspensionLevel))
				{
					iSuspensionLevel = 1;
				}
				if (iSuspensionLevel300 != Lanrorex_Score.iData100(iSuspensionLevel)+Lanrorex_ScoreShadow.iData200(iSuspensionLevel)+14)
				{
					iSuspensionLevel = 1;
				}
			}else{
				SaveSuspensionLevel();
			}
			
			// Same pattern for the tires level.
			if (PlayerPrefs.HasKey("iTiresLevel"))
			{
				iTiresLevel = PlayerPrefs.GetInt("iTiresLevel");
				iTiresLevel100  = PlayerPrefs.GetInt("iTiresLevel100");
				iTiresLevel200  = PlayerPrefs.GetInt("iTiresLevel200");
				iTiresLevel300  = PlayerPrefs.GetInt("iTiresLevel300");
				if (iTiresLevel100 != Lanrorex_Score.iData100(iTiresLevel))
				{
					iTiresLevel = 1;
				}
				if (iTiresLevel200 != Lanrorex_ScoreShadow.iData200(iTiresLevel))
				{
					iTiresLevel = 1;
				}
				if (iTiresLevel300 != Lanrorex_Score.iData100(iTiresLevel)+Lanrorex_ScoreShadow.iData200(iTiresLevel)+14)
				{
					iTiresLevel = 1;
				}
			}else{
				SaveTiresLevel();
			}
		}
		
		public static void LoadTimesAndLevels()
		{
            fTotalTimes = 0.0f;
            iPerformedLevels = 0;
			// Walks level numbers 1 to 999, whatever iMaxGameLevels holds, zero-padding each to
			// three digits: 7 gives "00"+"7" = "007", 42 gives "0042" trimmed to "042", 123 gives
			// "00123" trimmed to "123".
			for (int i = 1; i < 1000; i++)
			{
				string s = i.ToString();
				s = "00"+s;
				s = s.Substring(s.Length-3);
				// Keys look like "fTimeLevel_042" and "Level_042_checkmark"; a level with no key
				// adds nothing.
				LoadLevelTime("fTimeLevel_"+s);
				LoadPerformedLevel("Level_"+s+"_checkmark");
            }
		}
		
        /// <summary>
        /// Adds to fTotalTimes without resetting it, so only LoadTimesAndLevels, which zeroes the
        /// total first, gives a correct sum; a direct call adds the time again.
        /// </summary>
        public static void LoadLevelTime(string sTimeLevel)
        {
			if (PlayerPrefs.HasKey(sTimeLevel))
			{
				fTimeLevel = PlayerPrefs.GetFloat(sTimeLevel);
                fTotalTimes += fTimeLevel;
            }
        }
		
        /// <summary>
        /// Counts a level as done when its checkmark key exists at all; the stored value is never
        /// read.
        /// </summary>
        public static void LoadPerformedLevel(string sPerformedLevel)
        {
			if (PlayerPrefs.HasKey(sPerformedLevel))
			{
                iPerformedLevels++;
            }
        }
		
		/// <summary>
		/// Writes the score, then derives and stores its three companions with the same formulas
		/// Start checks, so the high score must be changed in the field and then saved through this
		/// method.
		/// </summary>
		public static void SaveHighScore()
		{	
			PlayerPrefs.SetInt("iHighScore", iHighScore);
			iHSData100 = Lanrorex_Score.iData100(iHighScore);
			PlayerPrefs.SetInt("iHSData100", iHSData100);
			iHSData200 = Lanrorex_ScoreShadow.iData200(iHighScore);
			PlayerPrefs.SetInt("iHSData200", iHSData200);
			// The sum plus 14 must match the third check in Start exactly, or the score falls to 1
			// on the next launch.
			iHSData300 = Lanrorex_Score.iData100(iHighScore)+Lanrorex_ScoreShadow.iData200(iHighScore)+14;
			PlayerPrefs.SetInt("iHSData300", iHSData300);
		}
		
		public static void SaveEngineLevel()
		{
			PlayerPrefs.SetInt("iEngineLevel", iEngineLevel);
			iEngineLevel100 = Lanrorex_Score.iData100(iEngineLevel);
			PlayerPrefs.SetInt("iEngineLevel100", iEngineLevel100);
			iEngineLevel200 = Lanrorex_ScoreShadow.iData200(iEngineLevel);
			PlayerPrefs.SetInt("iEngineLevel200", iEngineLevel200);
			iEngineLevel300 = Lanrorex_Score.iData100(iEngineLevel)+Lanrorex_ScoreShadow.iData200(iEngineLevel)+14;
			PlayerPrefs.SetInt("iEngineLevel300", iEngineLevel300);
		}
		
		public static void SaveSuspensionLevel()
		{
			PlayerPrefs.SetInt("iSuspensionLevel", iSuspensionLevel);
			iSuspensionLevel100 = Lanrorex_Score.iData100(iSuspensionLevel);
			PlayerPrefs.SetInt("iSuspensionLevel100", iSuspensionLevel100);
			iSuspensionLevel200 = Lanrorex_ScoreShadow.iData200(iSuspensionLevel);
			PlayerPrefs.SetInt("iSuspensionLevel200", iSuspensionLevel200);
			iSuspensionLevel300 = Lanrorex_Score.iData100(iSuspensionLevel)+Lanrorex_ScoreShadow.iData200(iSuspensionLevel)+14;
			PlayerPrefs.SetInt("iSuspensionLevel300", iSuspensionLevel300);
		}
		
		public static void SaveTiresLevel()
		{
			PlayerPrefs.SetInt("iTiresLevel", iTiresLevel);
			iTiresLevel100 = Lanrorex_Score.iData100(iTiresLevel);
			PlayerPrefs.SetInt("iTiresLevel100", iTiresLevel100);
			iTiresLevel200 = Lanrorex_ScoreShadow.iData200(iTiresLevel);
			PlayerPrefs.SetInt("iTiresLevel200", iTiresLevel200);
			iTiresLevel300 = Lanrorex_Score.iData100(iTiresLevel)+Lanrorex_ScoreShadow.iData200(iTiresLevel)+14;
			PlayerPrefs.SetInt("iTiresLevel300", iTiresLevel300);
		}
		
		/// <summary>
		/// Multiplies the current x scale by screenRatio, keeps y and forces z to 1; each call
		/// multiplies again, and it needs Awake to have set screenRatio first.
		/// </summary>
		public static void SetScreenRatio(GameObject iGameObject)
		{
			iGameObject.transform.localScale = new Vector3(iGameObject.transform.localScale.x * screenRatio, iGameObject.transform.localScale.y, 1.0f);
		}
		
		public static GameObject FindGameObject(string gameObjectName)
		{
			GameObject theObj = null;
			// FindObjectsOfTypeAll also returns inactive objects and loaded assets, and the loop
			// does not stop at a hit, so the last object with the name wins; null when none
			// matches.
			foreach (GameObject obj in Resources.FindObjectsOfTypeAll(typeof(GameObject)) as GameObject[])
			{
				if (obj.gameObject.name == gameObjectName)
				{
					theObj = obj.gameObject;
				}
			}
			return theObj;
		}
		
		// ---------------------------------------------------
		// CHECK INTERNET CONNECTION
		// ---------------------------------------------------
		
		public static bool CheckInternetConnection()
		{
			// Network reachability only shows that a local-area or carrier network is in use, not
			// that any host answers.
			bInternetConnection = false;
			if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork)
			{
				bInternetConnection = true;
			}
			if (Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork)
			{
				bInternetConnection = true;
			}
			return bInternetConnection;
		}
	}
}
