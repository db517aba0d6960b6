/*
 * Turns touch, tilt and editor keyboard input into throttle, brake, handbrake and steering for an
 * EVP VehicleController, and runs the in-race HUD around it. Awake finds the HUD objects and
 * vehicle parts by name and scales them to the screen's aspect ratio. Start resets the race flags
 * in GlobalScript and applies quality, world version and rival settings. Each Update calls
 * xFixedUpdate for the quality switch and the gold or distance text, then reads touches by phase
 * against button hit areas, then steers according to GlobalScript.iInputMode (1 buttons, 2 slide
 * wheel, 3 gyroscope). It writes the final inputs to the controller, mirrors them into
 * GlobalScript for other scripts, and checks whether the vehicle has stayed tipped over long
 * enough to end the game.
 */
using UnityEngine;
using UnityEngine.Scripting;
using UnityEngine.Advertisements;
using System;

using EVP;
using Prime31;

using e = Lanrorex.e;
using GA = GoogleAnalyticsV4;
using Lanrorex;

namespace Lanrorex{
/// <summary>
/// Sits on the player vehicle. It reads Rigidbody, EVP.VehicleAudio and EVP.VehicleDamage from the
/// same GameObject through GetComponent, so all three must be present.
/// </summary>
public class Lanrorex_VehicleInput : MonoBehaviour {

/// <summary>
/// Update returns at once while this is null, so no input, HUD or game-over logic runs until it is
/// assigned.
/// </summary>
public EVP.VehicleController m_CarControl;

private EVP.VehicleAudio vehicleAudio;
private EVP.VehicleDamage vehicleDamage;

private GameObject iSteeringWheel;
private GameObject iDriverMesh;
/// <summary>
/// Divides the steering-wheel roll to get the driver mesh roll. With maxSteerAngle 30 and
/// steerInput 1, the wheel rolls -30 degrees and the driver -15 at the default of 2.
/// </summary>
public float DriverMeshRotDiv = 2.0f;

private GameObject iFlame;
/// <summary>
/// Scratch array that Awake refills before each search for a named child transform.
/// </summary>
private Component[] component;

/// <summary>
/// SetupWorldVersion_and_AIVehicle activates this only in RivalRacing mode and deactivates it in
/// every other mode.
/// </summary>
public GameObject AIVehicle;

public float FrontSideDrag = 2500.0f;
public float FrontSpeedSideDrag = 40.0f;
public float BackSideDrag = 3000.0f;
public float BackSpeedSideDrag = 50.0f;

public float FrontAdhesion = 1500.0f;
public float FrontSpeedAdhesion = 10.0f;

public float BackAdhesion = 1500.0f;
public float BackSpeedAdhesion = 10.0f;


private bool SpeedDrive = true;

//Lanrorex VEHICLE SETTINGS
public int VehicleVersion = 1;
public string Description = "";

public int WorldMaxCheckpoints = 5;
public float WorldRuningTime = 120.0f;

public e.GameMods WorldGameMode = e.GameMods.FreeRacing;
public string WorldVersion = "WVA";

public float FarCameraDistance = 6.81f;
public float CameraDistance = 4.86f;
public float CameraHeight = 1.15f;
public float CameraHeightRatio = 0.15f;

private GameObject iButton_Forward;
private GameObject iButton_Back;
private GameObject iButton_HandBrake;
private GameObject iButton_Left;
private GameObject iButton_Right;
private GameObject iButton_LeftRight;
/// <summary>
/// Amount subtracted from the slide-wheel steering divisor. It grows with the current steering, so
/// each dragged pixel steers more the further the wheel is already turned.
/// </summary>
private float fSlider = 1.0f;
/// <summary>
/// Pixel scale for the slide wheel. Awake sets it to Screen.width / 1024 on Android, so a
/// 1920-pixel-wide screen gives 1.875; on other platforms it stays 1.
/// </summary>
private float fSteeringWheel = 1.0f;
/// <summary>
/// Set while a touch that began on the slide wheel is held. Moved-phase steering only happens while
/// it is true.
/// </summary>
private bool bSlide = false;
private GameObject iButton_SLeft;
private GameObject iButton_SRight;
private GameObject iButton_ExitSign;
private GameObject iButton_Repair;
private GameObject iButton_GyroResetG;
private GameObject iButton_Camera;
private GameObject iButton_Settings;
/// <summary>
/// Whether the settings panel is open. ChangeSettings toggles it and copies it into
/// GlobalScript.bSettings.
/// </summary>
private bool bSettings;
private GameObject iButton_ChangeQuality;
private GameObject iButton_ChangeControls;
private GameObject iButton_ForwardG;
private GameObject iButton_BackG;
private GameObject iButton_HandBrakeG;

private GameObject iRepairingText;
private GameObject iGyroReset1Text;
private GameObject iGyroReset2Text;

private GameObject iSettingsText;
private GameObject iShadowsText;
private GameObject iLQText;
private GameObject iMQText;
private GameObject iHQText;
private GameObject iOFFText;
private GameObject iButtonsText;
private GameObject iSteeringText;
private GameObject iGyroscopeText;

private GameObject iShowGoldText;
private GameObject iShowGoldShadowText;
/// <summary>
/// Local latch for the gold count-up. It is raised from the one-shot GlobalScript.bShowGoldText
/// request and lasts 3 seconds from fShowGoldStartTime.
/// </summary>
private bool bShowGoldText = false;
private float fShowGoldStartTime = 0.0f;

/// <summary>
/// Recomputed every frame in xFixedUpdate. When true, the rival-distance text occupies the gold
/// text objects and the gold display is skipped.
/// </summary>
private bool bShowMeter = false;

/// <summary>
/// Idle, pressed, exit-sign and slide-wheel tints. They differ only in alpha, so pressed buttons
/// look more opaque.
/// </summary>
private Color ButtonColor = new Color(1f, 1f, 1f, 0.25f);
private Color TapColor = new Color(1f, 1f, 1f, 0.39f);
private Color WhiteColor = new Color(1f, 1f, 1f, 0.5f);
private Color SWheelColor = new Color(1f, 1f, 1f, 0.15f);

private GameObject iGameOver;
private GameObject iCongratulationsGUI;

private GameObject iCar_StopLightL;
private GameObject iCar_StopLightR;

/// <summary>
/// Whole seconds of Time.time at Start. ShowAd compares against it to tell whether more than 15
/// seconds of play have passed.
/// </summary>
private int startTime;

/// <summary>
/// Compared each frame with QualitySettings.GetQualityLevel(). A mismatch hides the loading stripe
/// and reactivates the GUI.
/// </summary>
private int iPreviousQualityMode = GlobalScript.iQualityMode;
/// <summary>
/// Set by the quality button. On the next frame xFixedUpdate shows the loading stripe, hides the
/// GUI, and starts the qualityTimer delay before the switch itself.
/// </summary>
private bool bChangingQualityMode = false;
private float qualityTime = 0.0f;
private bool qualityTimer = false;

public bool Enabled = true;
/// <summary>
/// Public copies of speed, forward speed, velocity and position. Update refreshes them every frame
/// and mirrors them into GlobalScript.
/// </summary>
public float fSpeed = 0.0f;
private float fSpeedforGyroscope = 0.0f;

public float dirSpeed = 0.0f;

public Vector3 vVelocity = new Vector3(0.0f, 0.0f, 0.0f);
public Vector3 vPosition = new Vector3(0.0f, 0.0f, 0.0f);


/// <summary>
/// Throttle intent, later clamped to -1, 0 or 1.
/// </summary>
private float vertical = 0.0f;
/// <summary>
/// Steering intent: -1 or 1 from buttons, 1 while the slide wheel is held, or a keyboard axis.
/// </summary>
private float horizontal = 0.0f; 
/// <summary>
/// Last frame's horizontal value in button mode. A drop in magnitude is treated as a release.
/// </summary>
private float prevHorizontal = 0.0f;
/// <summary>
/// Handbrake, 0 or 1. It is written to handbrakeInput and lights the stop lights.
/// </summary>
private float space = 0.0f;
/// <summary>
/// Service brake, 0 or 1. The back button sets it instead of reverse throttle when the car is still
/// moving forward.
/// </summary>
private int brake = 0;

private float fDesiredHorizontal = 0.0f;
/// <summary>
/// Set by a Began tap on the gyro reset button and consumed later in the same Update, where the
/// current tilt becomes the new zero.
/// </summary>
private float gyroreset = 0.0f;
/// <summary>
/// Per-frame steering step in button mode. It grows while a direction is held and drops back to
/// 0.010 on release, which makes button steering accelerate the longer it is held.
/// </summary>
private float fButtonMultiplier = 0.0f;

/// <summary>
/// Sideways accelerometer reading relative to fGyroNullPos, clamped to ±0.5.
/// </summary>
private float fGyroPos = 0.0f;
private float fGyroNullPos = 0.0f;

/// <summary>
/// Seconds left to show the gyro reset messages. It is set to 1 on reset and counts down by
/// Time.deltaTime.
/// </summary>
private float fCountdown = 0.0f;

/// <summary>
/// Horizontal scale factor for the HUD objects, derived in Awake from the screen aspect against a
/// 1.6 reference.
/// </summary>
private float screenRatio = 1.0f;

private int iFrameRate = 30;
private float fAATimer = 1.0f;

/// <summary>
/// Seconds the vehicle has spent tilted past the upright limits. It resets to zero on any frame the
/// vehicle is upright.
/// </summary>
private float fGameWillBeEndTimer = 0.0f;

/// <summary>
/// Angular speed from the previous tilted frame. The game-over check uses it to see whether the
/// vehicle has stopped tumbling.
/// </summary>
private float lastAngularVelocity = 0.0f;

public AudioClip[] clickSounds;

/// <summary>
/// Shared stop-light material. When it is assigned, Update sets its _Intensity to 3 while braking
/// and 0 otherwise.
/// </summary>
public static Material brakeLights;

private GameObject iLoadingGrass;
private GameObject iStripeLoading;
private GameObject iExitingGrass;
private GameObject iWindowBackground;
private GameObject iStripeLoadingBackground;
private GameObject iGUI;

private GameObject iWorldVersion;

public GoogleAnalyticsV4 googleAnalytics;
public Material terrainMaterial;



/// <summary>
/// Caches vehicle parts and HUD objects, sets every HUD element's initial visibility and scale, and
/// ends with SetInputMode. Every named object looked up here must exist: GameObject.Find returns
/// null for a missing name, and the GetComponent call on the following line would then throw.
/// </summary>
void Awake () 
{

	if (Application.platform == RuntimePlatform.Android)
	{
		fSteeringWheel = Screen.width / 1024.0f;
	}

	vehicleAudio = GetComponent<EVP.VehicleAudio>();
	vehicleDamage = GetComponent<EVP.VehicleDamage>();
	
	// The scene-wide Find is only a fallback. The child loop then replaces it with a match inside
	// this vehicle, and the last matching child wins, so another object with the same name
	// elsewhere is not picked when this vehicle has its own.
	iSteeringWheel = GameObject.Find("SteeringWheel");
	component = gameObject.transform.GetComponentsInChildren(typeof(Transform));
	foreach (Component transform in component) 
	{
		if (transform.gameObject.name == "SteeringWheel")
		{
			iSteeringWheel = transform.gameObject;
		}
	}

	iDriverMesh = GameObject.Find("Driver");
	component = gameObject.transform.GetComponentsInChildren(typeof(Transform));
	foreach (Component transform in component) 
	{
		if (transform.gameObject.name == "Driver")
		{
			iDriverMesh = transform.gameObject;
		}
	}

	// The flame is looked up scene-wide only, with no child search; FlameON and FlameOFF check it
	// for null before use.
	iFlame = GameObject.Find("Flame");

	iCar_StopLightL = GameObject.Find("BackStopLightL");
	component = gameObject.transform.GetComponentsInChildren(typeof(Transform));
	foreach (Component transform in component) 
	{
		if (transform.gameObject.name == "BackStopLightL")
		{
			iCar_StopLightL = transform.gameObject;
		}
	}
	// Stop lights start hidden. Update shows them only while brake or handbrake is 1.
	iCar_StopLightL.GetComponent<Renderer>().enabled = false;

	iCar_StopLightR = GameObject.Find("BackStopLightR");
	component = gameObject.transform.GetComponentsInChildren(typeof(Transform));
	foreach (Component transform in component) 
	{
		if (transform.gameObject.name == "BackStopLightR")
		{
			iCar_StopLightR = transform.gameObject;
		}
	}
	iCar_StopLightR.GetComponent<Renderer>().enabled = false;

	// Clears any camera shake left in GlobalScript from an earlier scene.
	GlobalScript.vCameraShake = new Vector3(0, 0, 0);


		// Aspect divided by 1.6. Wider screens shrink the HUD by 10% of the excess and narrower
		// ones widen it by 20% of the shortfall. For 16:9, 1.778 / 1.6 = 1.111, giving 1 - 0.0111
		// = 0.989; for 4:3, 0.833 gives 1.033; 16:10 stays exactly 1.
		screenRatio = (float)Screen.width / Screen.height / 1.6f;
		if (screenRatio > 1)
		{
			screenRatio = 1 - (screenRatio - 1) * 0.1f;
		}
		else if (screenRatio < 1)
		{
			screenRatio = 1 + (1 - screenRatio) * 0.2f;
		}


	// Each driving button is enabled here. SetInputMode at the end of Awake then hides the ones
	// the current input mode does not use.
	iButton_Forward = GameObject.Find("xForward") as GameObject;
	iButton_Forward.GetComponent<GUITexture>().enabled = true;
	SetScreenRatio(iButton_Forward);
	
	iButton_Back = GameObject.Find("xBack") as GameObject;
	iButton_Back.GetComponent<GUITexture>().enabled = true;
	SetScreenRatio(iButton_Back);

	iButton_HandBrake = GameObject.Find("xHandBrake") as GameObject;
	iButton_HandBrake.GetComponent<GUITexture>().enabled = true;
	SetScreenRatio(iButton_HandBrake);

	iButton_Left = GameObject.Find("xLeft") as GameObject;
	iButton_Left.GetComponent<GUITexture>().enabled = true;
	SetScreenRatio(iButton_Left);

	iButton_Right = GameObject.Find("xRight") as GameObject;
	iButton_Right.GetComponent<GUITexture>().enabled = true;
	SetScreenRatio(iButton_Right);

	iButton_LeftRight = GameObject.Find("xLeftRight") as GameObject;
	iButton_LeftRight.GetComponent<GUITexture>().enabled = true;
	SetScreenRatio(iButton_LeftRight);

	iButton_SLeft = GameObject.Find("xSLeft") as GameObject;
	iButton_SLeft.GetComponent<GUITexture>().enabled = true;
	SetScreenRatio(iButton_SLeft);
	
	iButton_SRight = GameObject.Find("xSRight") as GameObject;
	iButton_SRight.GetComponent<GUITexture>().enabled = true;
	SetScreenRatio(iButton_SRight);

	iButton_ExitSign = GameObject.Find("xExitSign") as GameObject;
	iButton_ExitSign.GetComponent<GUITexture>().enabled = true;
	SetScreenRatio(iButton_ExitSign);

	iButton_Repair = GameObject.Find("xRepair") as GameObject;
	iButton_Repair.GetComponent<GUITexture>().enabled = true;
	SetScreenRatio(iButton_Repair);

	iButton_GyroResetG = GameObject.Find("xGyroResetG") as GameObject;
	iButton_GyroResetG.GetComponent<GUITexture>().enabled = true;
	SetScreenRatio(iButton_GyroResetG);
	
	iButton_Camera = GameObject.Find("xCamera") as GameObject;
	iButton_Camera.GetComponent<GUITexture>().enabled = true;
	SetScreenRatio(iButton_Camera);
	
	iButton_Settings = GameObject.Find("xSettings") as GameObject;
	iButton_Settings.GetComponent<GUITexture>().enabled = true;
	bSettings = false;
	GlobalScript.bSettings = false;
	SetScreenRatio(iButton_Settings);
	
	// The quality and controls buttons stay hidden until SetSettings opens the settings panel.
	iButton_ChangeQuality = GameObject.Find("xChangeQuality") as GameObject;
	iButton_ChangeQuality.GetComponent<GUITexture>().enabled = false;
	SetScreenRatio(iButton_ChangeQuality);
	
	iButton_ChangeControls = GameObject.Find("xChangeControls") as GameObject;
	iButton_ChangeControls.GetComponent<GUITexture>().enabled = false;
	SetScreenRatio(iButton_ChangeControls);
	
	iButton_ForwardG = GameObject.Find("xForwardG") as GameObject;
	iButton_ForwardG.GetComponent<GUITexture>().enabled = true;
	SetScreenRatio(iButton_ForwardG);
	
	iButton_BackG = GameObject.Find("xBackG") as GameObject;
	iButton_BackG.GetComponent<GUITexture>().enabled = true;
	SetScreenRatio(iButton_BackG);

	iButton_HandBrakeG = GameObject.Find("xHandBrakeG") as GameObject;
	iButton_HandBrakeG.GetComponent<GUITexture>().enabled = true;
	SetScreenRatio(iButton_HandBrakeG);

	
	iRepairingText = GameObject.Find("xRepairingText") as GameObject;
	iRepairingText.GetComponent<GUIText>().enabled = false;
	SetScreenRatio(iRepairingText);

	iGyroReset1Text = GameObject.Find("xGyroReset1Text") as GameObject;
	iGyroReset1Text.GetComponent<GUIText>().enabled = false;
	SetScreenRatio(iGyroReset1Text);
	
	iGyroReset2Text = GameObject.Find("xGyroReset2Text") as GameObject;
	iGyroReset2Text.GetComponent<GUIText>().enabled = false;
	SetScreenRatio(iGyroReset2Text);


	iSettingsText = GameObject.Find("xSettingsText") as GameObject;
	iSettingsText.GetComponent<GUIText>().enabled = false;
	SetScreenRatio(iSettingsText);
	
	iShadowsText = GameObject.Find("xShadowsText") as GameObject;
	iShadowsText.GetComponent<GUIText>().enabled = false;
	SetScreenRatio(iShadowsText);

	iLQText = GameObject.Find("xLQText") as GameObject;
	iLQText.GetComponent<GUIText>().enabled = false;
	SetScreenRatio(iLQText);

	iMQText = GameObject.Find("xMQText") as GameObject;
	iMQText.GetComponent<GUIText>().enabled = false;
	SetScreenRatio(iMQText);

	iHQText = GameObject.Find("xHQText") as GameObject;
	iHQText.GetComponent<GUIText>().enabled = false;
	SetScreenRatio(iHQText);

	iOFFText = GameObject.Find("xOFFText") as GameObject;
	iOFFText.GetComponent<GUIText>().enabled = false;
	SetScreenRatio(iOFFText);

	iButtonsText = GameObject.Find("xButtonsText") as GameObject;
	iButtonsText.GetComponent<GUIText>().enabled = false;
	SetScreenRatio(iButtonsText);

	iSteeringText = GameObject.Find("xSteeringText") as GameObject;
	iSteeringText.GetComponent<GUIText>().enabled = false;
	SetScreenRatio(iSteeringText);

	// Below an aspect of 1.4 (4:3 is 1.333) the gyroscope label's text is replaced with "GYRO".
	// Either way the label starts hidden.
	if ((float)Screen.width/(float)Screen.height < 1.4f)
	{
		iGyroscopeText = GameObject.Find("xGyroscopeText") as GameObject;
		iGyroscopeText.GetComponent<GUIText>().GetComponent<GUIText>().text = "GYRO";
	}else{
		iGyroscopeText = GameObject.Find("xGyroscopeText") as GameObject;
	}
	iGyroscopeText.GetComponent<GUIText>().enabled = false;
	SetScreenRatio(iGyroscopeText);

	// The gold text and its shadow are not passed through SetScreenRatio, unlike the other HUD
	// texts.
	iShowGoldText = GameObject.Find("xShowGoldText") as GameObject;
	iShowGoldText.GetComponent<GUIText>().enabled = false;
	
	iShowGoldShadowText = GameObject.Find("xShowGoldTextShadow") as GameObject;
	iShowGoldShadowText.GetComponent<GUIText>().enabled = false;

	iGameOver = GameObject.Find("xGameOver") as GameObject;
	iGameOver.GetComponent<GUITexture>().enabled = false;
	SetScreenRatio(iGameOver);

	iCongratulationsGUI = GameObject.Find("xCongratulationsGUI") as GameObject;
	iCongratulationsGUI.GetComponent<GUITexture>().enabled = false;
	SetScreenRatio(iCongratulationsGUI);

	// The loading, exiting and stripe overlays start hidden. The window background starts shown
	// and stays up until the end of Start.
	iLoadingGrass = GameObject.Find("xLoadingGrass") as GameObject;
	iLoadingGrass.gameObject.GetComponent<Renderer>().enabled = false;

	iStripeLoading = GameObject.Find("xStripeLoading") as GameObject;
	iStripeLoading.gameObject.GetComponent<Renderer>().enabled = false;
	

	iExitingGrass = GameObject.Find("xExitingGrass") as GameObject;
	iExitingGrass.gameObject.GetComponent<Renderer>().enabled = false;

	iWindowBackground = GameObject.Find("xWindowBackground") as GameObject;
	iWindowBackground.gameObject.GetComponent<Renderer>().enabled = true;

	iStripeLoadingBackground = GameObject.Find("xStripeLoadingBackground") as GameObject;
	iStripeLoadingBackground.gameObject.GetComponent<Renderer>().enabled = false;

	iGUI = GameObject.Find("GUI") as GameObject;
	iGUI.gameObject.SetActive(true);

	// Needs every button field above already assigned, since it enables or disables each of them.
	SetInputMode();

}

/// <summary>
/// Resets the per-race GlobalScript flags, applies quality, camera and world setup, hides the
/// start-up background, and logs a level-start event. bGameStarted is cleared with the other flags
/// and then set true once they are all reset.
/// </summary>
void Start()
{
    // Keeps the device screen from dimming or sleeping during the race.
    Screen.sleepTimeout = SleepTimeout.NeverSleep;

	// Race start time, kept both as a float in GlobalScript and as whole seconds in startTime.
	GlobalScript.fLevelStartTime = Time.time;
	startTime = (int)Time.time;

	FlameOFF();
	GlobalScript.bGameStarted = false;
	GlobalScript.bGamePaused = false;
	GlobalScript.bGameOver=false;
	GlobalScript.iGameOverTime = 0;
	GlobalScript.bGameComplete = false;
	GlobalScript.bGameAIWin = false;
	GlobalScript.bShowTable = false;
	GlobalScript.bGameExit = false;

	GlobalScript.xShowAd = false;

	GlobalScript.bNewBestTime = false;

	GlobalScript.bGameTimeIsUp = false;
	GlobalScript.iLevelRank = 1;

	GlobalScript.bVehicleInTheWater = false;

	GlobalScript.bGameStarted = true;


	if (Application.platform == RuntimePlatform.Android)
	{
		// Hides the AdMob banner during the race. A later ShowAd or xShowAd call shows it again
		// when online.
		AdMobAndroid.hideBanner(true);
		GlobalScript.bAdMobInterstitialAdVisible = false;
	}

    // Applies the saved quality level before SetCamerasFarClipPlane reads the same
    // GlobalScript.iQualityMode.
    QualitySettings.SetQualityLevel (GlobalScript.iQualityMode);
    print ("Quality Level: " + QualitySettings.GetQualityLevel());

	print ("iActiveVehicleNumber: " + Lanrorex_VehicleManager.iActiveVehicleNumber);
	print ("iActiveVehicleVersion: " + Lanrorex_VehicleManager.iActiveVehicleVersion);
 
    SetCamerasFarClipPlane();
    SetupWorldVersion_and_AIVehicle();

    // Sets the incremental GC time slice to 8,000,000 ns, that is 8 ms per frame, then forces a
    // full collection before play starts.
    GarbageCollector.incrementalTimeSliceNanoseconds = 8000000ul;
    System.GC.Collect();

	// Removes the background that Awake left visible, now that setup is done.
	iWindowBackground.gameObject.GetComponent<Renderer>().enabled = false;

		// Firebase logging runs only outside the Windows and macOS editors. The level name
		// combines the loaded level and the quality mode.
		if (Application.platform != RuntimePlatform.WindowsEditor && Application.platform != RuntimePlatform.OSXEditor)
		{
			Firebase.Analytics.FirebaseAnalytics.LogEvent(
			Firebase.Analytics.FirebaseAnalytics.EventLevelStart,
			Firebase.Analytics.FirebaseAnalytics.ParameterLevelName,
			"EOR-" + GlobalScript.LoadingLevel + "-Q" + GlobalScript.iQualityMode);
		}

		// Google Analytics is optional: when no instance is in the scene, only a message is
		// printed and no screen is logged.
		googleAnalytics = (GoogleAnalyticsV4)FindObjectOfType(typeof(GoogleAnalyticsV4));
		if (googleAnalytics)
		{
			print ("googleAnalytics: " + googleAnalytics);
		}else{
			print ("GoogleAnalytics not found.");
		}
		if (googleAnalytics && Application.platform != RuntimePlatform.WindowsEditor && Application.platform != RuntimePlatform.OSXEditor)
		{
			googleAnalytics.LogScreen("EOR-" + GlobalScript.LoadingLevel + "-Q" + GlobalScript.iQualityMode);
		} 
		print ("EOR-" + GlobalScript.LoadingLevel + "-Q" + GlobalScript.iQualityMode);

}

/// <summary>
/// Runs once per frame from Update, despite its name. It sequences the quality switch and updates
/// the gold or rival-distance text. A quality change spans several frames: the tap frame sets
/// bChangingQualityMode; the next frame shows the stripe, hides the GUI and starts the timer; after
/// the delay ChangeQualityMode runs and iPreviousQualityMode becomes -1; the following frame's
/// mismatch branch hides the stripe and restores the GUI.
/// </summary>
void xFixedUpdate()
{ 

	// Restores the HUD after a quality change, and also whenever something else changes the
	// quality level.
	if (iPreviousQualityMode != QualitySettings.GetQualityLevel())
	{
		print ("QualitySettings.GetQualityLevel(): " + QualitySettings.GetQualityLevel());
		iPreviousQualityMode = QualitySettings.GetQualityLevel();
		iStripeLoading.gameObject.GetComponent<Renderer>().enabled = false;
		iStripeLoadingBackground.gameObject.GetComponent<Renderer>().enabled = false;

		iGUI.gameObject.SetActive(true);

	}

	if (bChangingQualityMode)
	{
		iStripeLoading.gameObject.GetComponent<Renderer>().enabled = true;
		iGUI.gameObject.SetActive(false);
		bChangingQualityMode = false;

		qualityTime = Time.time;
		qualityTimer = true;
	}
	
	if (qualityTimer)
	{
		float time = 0.45f;
		// The delay is 0.45 s, or 0.65 s when the current level is 4, so the loading stripe stays
		// on screen through at least one frame before the switch.
		if (QualitySettings.GetQualityLevel() == 4){time = 0.65f;}
		
		if ((Time.time-qualityTime) > time)
		{
			qualityTimer = false;

			ChangeQualityMode();

			// -1 matches no quality level, so the first block runs next frame and brings the GUI
			// back.
			iPreviousQualityMode = -1;
		}
	}
	


	// Before game over, the gold text objects show either the rival distance or a 3-second gold
	// count-up.
	if(!GlobalScript.bGameOver)
	{
		bShowMeter = false;

		if (GlobalScript.ActiveWorldGameMode == e.GameMods.RivalRacing)
		{
			// aiPosition points from the player to the rival. The meter shows when the rival is
			// behind (negative dot product) and more than 5 m away, or more than 101 m away in any
			// direction (magnitude - 5 > 96).
			Vector3 aiPosition = GlobalScript.vPositionAI - GetComponent<Rigidbody>().transform.position;

			if ((Vector3.Dot(GetComponent<Rigidbody>().transform.forward, aiPosition) < 0  &&
				(aiPosition.magnitude - 5.0f) > 0) || (aiPosition.magnitude - 5.0f) > 96.0f)
			{
				// A zero rival position is taken to mean no rival position has been reported, so
				// no meter is shown. The text is the distance minus 5, rounded: 40.4 m shows
				// "35m".
				if (GlobalScript.vPositionAI != Vector3.zero)
				{
					bShowMeter = true;

					GlobalScript.sGoldText = (int)(Mathf.RoundToInt(aiPosition.magnitude - 5.0f)) + "m";
					iShowGoldText.GetComponent<GUIText>().text = GlobalScript.sGoldText;
					iShowGoldText.GetComponent<GUIText>().enabled = true;

					iShowGoldShadowText.GetComponent<GUIText>().text = GlobalScript.sGoldText;
					iShowGoldShadowText.GetComponent<GUIText>().enabled = true;
				}
			}
		}

		if (!bShowMeter)
		{
			// Consumes the one-shot GlobalScript request and latches it locally, so the display
			// lasts 3 seconds even though the global flag is already cleared.
			if (!bShowGoldText && GlobalScript.bShowGoldText)
			{
				GlobalScript.bShowGoldText = false;
				bShowGoldText = true;
				fShowGoldStartTime = Time.time;
			}

			if (bShowGoldText)
			{
				// The score counts up by one per frame toward nGoldMaxScore, which animates the
				// total rather than jumping to it.
				if (GlobalScript.nGoldScore < GlobalScript.nGoldMaxScore){GlobalScript.nGoldScore++;}

				GlobalScript.sGoldText = GlobalScript.nGoldScore + " Gold";
				iShowGoldText.GetComponent<GUIText>().text = GlobalScript.sGoldText;
				iShowGoldText.GetComponent<GUIText>().enabled = true;

				iShowGoldShadowText.GetComponent<GUIText>().text = GlobalScript.sGoldText;
				iShowGoldShadowText.GetComponent<GUIText>().enabled = true;

				if (Time.time-fShowGoldStartTime > 3.0f)
				{
					bShowGoldText = false;
				}

			}else{
				iShowGoldText.GetComponent<GUIText>().enabled = false;
				iShowGoldShadowText.GetComponent<GUIText>().enabled = false;
			}
		}
		
	
		
	}else{
		// After game over, the count-up keeps running and the text stays visible every frame.
		if (GlobalScript.nGoldScore < GlobalScript.nGoldMaxScore){GlobalScript.nGoldScore++;}

		GlobalScript.sGoldText = GlobalScript.nGoldScore + " Gold";
		iShowGoldText.GetComponent<GUIText>().text = GlobalScript.sGoldText;
		iShowGoldText.GetComponent<GUIText>().enabled = true;
		
		iShowGoldShadowText.GetComponent<GUIText>().text = GlobalScript.sGoldText;
		iShowGoldShadowText.GetComponent<GUIText>().enabled = true;

	}
	

}

/// <summary>
/// Each frame: HUD and quality work, publishing motion data, gyro steering, touch processing by
/// phase, a reset when no touches are held, a keyboard override in the editor, then steering,
/// pedals, lights, engine fade and the rollover check. Later steps overwrite earlier ones, so the
/// order decides which input wins.
/// </summary>
void Update () {
	 
	if (m_CarControl == null) return;


	xFixedUpdate();

	// fSpeed is the unsigned speed. dirSpeed is the forward component in the vehicle's local
	// space, so it is negative when rolling backwards; the brake rules use it.
	fSpeed = GetComponent<Rigidbody>().velocity.magnitude;
	GlobalScript.fSpeed = fSpeed;
	GlobalScript.fMaxSpeed = m_CarControl.maxSpeedForward;
	dirSpeed = transform.InverseTransformDirection(GetComponent<Rigidbody>().velocity).z;
	GlobalScript.dirSpeed = dirSpeed;

	vVelocity = GetComponent<Rigidbody>().velocity;
	GlobalScript.vVelocity = vVelocity;
	vPosition = gameObject.transform.position;
	GlobalScript.vPosition = vPosition;
	GlobalScript.vForward = gameObject.transform.forward;

	// Gyroscope steering: steer = g * 6 / ((0.70 - |g|) * s), where g is the clamped tilt and s is
	// the speed with a floor of 6 below 3 m/s. For g = 0.2 at s = 6: 1.2 / 3 = 0.4; at speed 20:
	// 0.12. For g = 0.5 at s = 6: 2.5, clamped to 1. |g| is at most 0.5 and s at least 3, so the
	// divisor never reaches zero.
	if (GlobalScript.iInputMode == 3)
	{
		if (!GlobalScript.bGameOver)
		{
			if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android || GlobalScript.bTestDriveWithGyroscope)
			{
				fGyroPos = Input.acceleration.x - fGyroNullPos;

				if (fGyroPos > 0.5f){fGyroPos = 0.5f;}
				if (fGyroPos < -0.5f){fGyroPos = -0.5f;}

				fSpeedforGyroscope = fSpeed;
				if (fSpeed < 3){fSpeedforGyroscope = 6;}

				m_CarControl.steerInput = fGyroPos / (fSpeedforGyroscope / (6 / (0.70f - Mathf.Abs(fGyroPos))));
				
				if (m_CarControl.steerInput > 1){m_CarControl.steerInput = 1;}
				if (m_CarControl.steerInput < -1){m_CarControl.steerInput = -1;}
			}
		}else{

			// After game over, gyro steering loses 10% per frame and drifts back to straight.
			m_CarControl.steerInput *= 0.9f;
		}
	}

	// Each active touch is hit-tested against the buttons for its phase. Several touches can press
	// different buttons in the same frame.
	int i = 0;
	while (i < Input.touchCount) 
    {
			// Began sets the held inputs and also fires the one-shot actions: repair, camera,
			// settings, gyro reset, change controls and change quality. Stationary only re-asserts
			// the held inputs.
			if (Input.GetTouch(i).phase == TouchPhase.Began)
			{
				if (!GlobalScript.bGameOver)
				{
					if (GlobalScript.iInputMode == 1 || GlobalScript.iInputMode == 2)
					{
						if (iButton_Forward.GetComponent<GUITexture>().HitTest(Input.GetTouch(i).position)) 
						{
							vertical = 1;
							iButton_Forward.GetComponent<GUITexture>().color = TapColor;
						}

						// Back acts as a brake while the car is still moving forward. Above 21
						// forward speed it always brakes; above 3 it brakes when steering is under
						// 0.2. For example, dirSpeed 10 with steer 0.1 brakes, while steer 0.5
						// gives reverse throttle -1.
						if (iButton_Back.GetComponent<GUITexture>().HitTest(Input.GetTouch(i).position)) 
						{
							vertical = -1;
							brake = 0;
							space = 0;
							iButton_Back.GetComponent<GUITexture>().color = TapColor;
							if (dirSpeed > 21 && vertical < 0)
							{
								brake = 1;
								space = 0;
								vertical = 0;
							}
							if (dirSpeed > 3 && vertical < 0 && Mathf.Abs(m_CarControl.steerInput) < 0.2f)
							{
								brake = 1;
								space = 0;
								vertical = 0;
							}
						}
							
						if (GlobalScript.iInputMode == 1)
						{
							if (iButton_Left.GetComponent<GUITexture>().HitTest(Input.GetTouch(i).position)) 
							{
								horizontal = -1;
								bSlide = false;
								iButton_Left.GetComponent<GUITexture>().color = TapColor;
							}

							if (iButton_Right.GetComponent<GUITexture>().HitTest(Input.GetTouch(i).position)) 
							{
								horizontal = 1;
								bSlide = false;
								iButton_Right.GetComponent<GUITexture>().color = TapColor;
							}
						}


						if (GlobalScript.iInputMode == 2)
						{
							// Touching the wheel only marks it held (horizontal 1) and enables
							// bSlide. The steering amount comes from Moved-phase drags.
							if (iButton_LeftRight.GetComponent<GUITexture>().HitTest(Input.GetTouch(i).position)) 
							{
								horizontal = 1;
								bSlide = true;
								iButton_LeftRight.GetComponent<GUITexture>().color = SWheelColor;
							}
						}

						if (iButton_HandBrake.GetComponent<GUITexture>().HitTest(Input.GetTouch(i).position)) 
						{
							space = 1;
							iButton_HandBrake.GetComponent<GUITexture>().color = TapColor;
						}

						// Repair fires once per tap on Began. The Stationary and Ended branches
						// for this button only restore its color.
						if (iButton_Repair.GetComponent<GUITexture>().HitTest(Input.GetTouch(i).position)) 
						{
							playClickSound();

							vehicleDamage.Repair();
							iButton_Repair.GetComponent<GUITexture>().color = TapColor;
						}
					}
					

					if (GlobalScript.iInputMode == 3)
					{
						if (iButton_ForwardG.GetComponent<GUITexture>().HitTest(Input.GetTouch(i).position)) 
						{
							vertical = 1;
							iButton_ForwardG.GetComponent<GUITexture>().color = TapColor;
						}

						if (iButton_BackG.GetComponent<GUITexture>().HitTest(Input.GetTouch(i).position)) 
						{
							vertical = -1;
							brake = 0;
							space = 0;
							iButton_BackG.GetComponent<GUITexture>().color = TapColor;
							if (dirSpeed > 21 && vertical < 0)
							{
								brake = 1;
								space = 0;
								vertical = 0;
							}
							if (dirSpeed > 3 && vertical < 0 && Mathf.Abs(m_CarControl.steerInput) < 0.2f)
							{
								brake = 1;
								space = 0;
								vertical = 0;
							}
						}

						if (iButton_HandBrakeG.GetComponent<GUITexture>().HitTest(Input.GetTouch(i).position)) 
						{
							space = 1;
							iButton_HandBrakeG.GetComponent<GUITexture>().color = TapColor;
						}

						// Only raises the flag. The reset is applied further down in this Update,
						// after the touch loop.
						if (iButton_GyroResetG.GetComponent<GUITexture>().HitTest(Input.GetTouch(i).position)) 
						{
							playClickSound();

							gyroreset = 1;
							iButton_GyroResetG.GetComponent<GUITexture>().color = TapColor;
						}
					}

					// Raises a GlobalScript request for the camera to change.
					if (iButton_Camera.GetComponent<GUITexture>().HitTest(Input.GetTouch(i).position)) 
					{
						playClickSound();

						GlobalScript.bChangeCamera = true;
						CheckDriverVisibility();
						iButton_Camera.GetComponent<GUITexture>().color = TapColor;
					}

					if (iButton_Settings.GetComponent<GUITexture>().HitTest(Input.GetTouch(i).position)) 
					{
						playClickSound();

						ChangeSettings();
						iButton_Settings.GetComponent<GUITexture>().color = TapColor;
					}
					
					// The change-controls and change-quality buttons are hit-tested only while the
					// settings panel is open.
					if (bSettings)
					{
						if (iButton_ChangeControls.GetComponent<GUITexture>().HitTest(Input.GetTouch(i).position)) 
						{
							playClickSound();

							ChangeInputMode();
							iButton_ChangeControls.GetComponent<GUITexture>().color = TapColor;
						}
						
						if (iButton_ChangeQuality.GetComponent<GUITexture>().HitTest(Input.GetTouch(i).position)) 
						{
							playClickSound();

							// The quality switch itself is deferred to xFixedUpdate so the loading
							// stripe can show first.
							bChangingQualityMode = true;
							iButton_ChangeQuality.GetComponent<GUITexture>().color = TapColor;
						}
					}
				}
				
				
				// Checked even after game over. A Began tap shows the exiting overlay and, only
				// before game over, banner and interstitial setup; the Ended branch for the same
				// button then loads scene 1.
				if (iButton_ExitSign.GetComponent<GUITexture>().HitTest(Input.GetTouch(i).position)) 
				{
					playClickSound();

					iButton_ExitSign.GetComponent<GUITexture>().color = WhiteColor;
					GUI_Exiting_Window();

					if (!GlobalScript.bGameOver)
					{
					ShowAd();
					}
				}
				
				// On Began, the result panel shows the loading overlay and runs xShowAd, which may
				// add bonus time. The Ended branch loads scene 1.
				if (GlobalScript.bGameOver)
				{
					if (GlobalScript.bGameComplete)
					{
						if (iCongratulationsGUI.GetComponent<GUITexture>().HitTest(Input.GetTouch(i).position)) 
						{
							playClickSound();

							iButton_ExitSign.GetComponent<GUITexture>().color = WhiteColor;
							GUI_Loading_Window();
							xShowAd();
						}
					}else{
						if (iGameOver.GetComponent<GUITexture>().HitTest(Input.GetTouch(i).position)) 
						{
							playClickSound();

							iButton_ExitSign.GetComponent<GUITexture>().color = WhiteColor;
							GUI_Loading_Window();
							xShowAd();
						}
					}
					


				}
			}
				
			
			// Re-applies held buttons every frame the finger stays still, so an input is kept
			// while its button is held.
			if (Input.GetTouch(i).phase == TouchPhase.Stationary)
			{
				if (!GlobalScript.bGameOver)
				{
					if (GlobalScript.iInputMode == 1 || GlobalScript.iInputMode == 2)
					{
						if (iButton_Forward.GetComponent<GUITexture>().HitTest(Input.GetTouch(i).position)) 
						{
							vertical = 1;
							iButton_Forward.GetComponent<GUITexture>().color = TapColor;
						}
					
						if (iButton_Back.GetComponent<GUITexture>().HitTest(Input.GetTouch(i).position)) 
						{
							vertical-= 1;
							brake = 0;
							space = 0;
							iButton_Back.GetComponent<GUITexture>().color = TapColor;
							if (dirSpeed > 21 && vertical < 0)
							{
								brake = 1;
								space = 0;
								vertical = 0;
							}
							if (dirSpeed > 3 && vertical < 0 && Mathf.Abs(m_CarControl.steerInput) < 0.2f)
							{
								brake = 1;
								space = 0;
								vertical = 0;
							}
						}
							
						if (GlobalScript.iInputMode == 1)
						{
							if (iButton_Left.GetComponent<GUITexture>().HitTest(Input.GetTouch(i).position)) 
							{
								horizontal = -1;
								bSlide = false;
								iButton_Left.GetComponent<GUITexture>().color = TapColor;
							}
						
							if (iButton_Right.GetComponent<GUITexture>().HitTest(Input.GetTouch(i).position)) 
							{
								horizontal = 1;
								bSlide = false;
								iButton_Right.GetComponent<GUITexture>().color = TapColor;
							}
						}

						if (GlobalScript.iInputMode == 2)
						{
							if (iButton_LeftRight.GetComponent<GUITexture>().HitTest(Input.GetTouch(i).position)) 
							{
								horizontal = 1;
								bSlide = true;
								iButton_LeftRight.GetComponent<GUITexture>().color = SWheelColor;
							}
						}
						
						if (iButton_HandBrake.GetComponent<GUITexture>().HitTest(Input.GetTouch(i).position)) 
						{
							space = 1;
							iButton_HandBrake.GetComponent<GUITexture>().color = TapColor;
						}
						
						if (iButton_Repair.GetComponent<GUITexture>().HitTest(Input.GetTouch(i).position)) 
						{
							iButton_Repair.GetComponent<GUITexture>().color = ButtonColor;
						}
					}
					
					
					if (GlobalScript.iInputMode == 3)
					{
						if (iButton_ForwardG.GetComponent<GUITexture>().HitTest(Input.GetTouch(i).position)) 
						{
							vertical = 1;
							iButton_ForwardG.GetComponent<GUITexture>().color = TapColor;
						}

						if (iButton_BackG.GetComponent<GUITexture>().HitTest(Input.GetTouch(i).position)) 
						{
							vertical = -1;
							brake = 0;
							space = 0;
							iButton_BackG.GetComponent<GUITexture>().color = TapColor;
							if (dirSpeed > 21 && vertical < 0)
							{
								brake = 1;
								space = 0;
								vertical = 0;
							}
							if (dirSpeed > 3 && vertical < 0 && Mathf.Abs(m_CarControl.steerInput) < 0.2f)
							{
								brake = 1;
								space = 0;
								vertical = 0;
							}
						}
						
						if (iButton_HandBrakeG.GetComponent<GUITexture>().HitTest(Input.GetTouch(i).position)) 
						{
							space = 1;
							iButton_HandBrakeG.GetComponent<GUITexture>().color = TapColor;
						}
						
						if (iButton_GyroResetG.GetComponent<GUITexture>().HitTest(Input.GetTouch(i).position)) 
						{
							iButton_GyroResetG.GetComponent<GUITexture>().color = TapColor;
						}
					}
				}
			}
		
		    // Slide-wheel steering: steer += dx / (41k + speed·k - fSlider), where k is
		    // fSteeringWheel and fSlider is |steer|·40·k (or 1 when steering is nearly zero). With
		    // k = 1, speed 10 and steer 0.5, the divisor is 41 + 10 - 20 = 31, so a 15-pixel drag
		    // adds 0.48. At rest and centered the divisor is 40 and the same drag adds 0.375.
		    if (Input.GetTouch (i).phase == TouchPhase.Moved) 
			{
				if (bSlide && GlobalScript.iInputMode == 2)
				{
					if (!GlobalScript.bGameOver)
					{
						if (iButton_LeftRight.GetComponent<GUITexture>().HitTest(Input.GetTouch(i).position)) 
						{
							iButton_Left.GetComponent<GUITexture>().color = ButtonColor;
							iButton_Right.GetComponent<GUITexture>().color = ButtonColor;
							horizontal = 1;
							fSlider = 1;

							if (Mathf.Abs(m_CarControl.steerInput) > 0.01f)
							{
							fSlider = (Mathf.Abs(m_CarControl.steerInput) * 40.0f * fSteeringWheel);
							}

							// Steering is held within ±1, so fSlider is at most 40k and the
							// divisor stays at least k plus a speed term. The drag must stay over
							// the wheel area to count.
							m_CarControl.steerInput += Input.GetTouch(i).deltaPosition.x / ((41.0f * fSteeringWheel) + (Mathf.Abs(GetComponent<Rigidbody>().velocity.magnitude)*1 *fSteeringWheel) - fSlider);
							
							if (m_CarControl.steerInput < -1){m_CarControl.steerInput = -1;}
							if (m_CarControl.steerInput > 1){m_CarControl.steerInput = 1;}

							// Snaps tiny leftovers to exactly zero so the wheel graphic and
							// steering settle at center.
							if (Mathf.Abs(m_CarControl.steerInput) < 0.01f){m_CarControl.steerInput = 0;}
						}
					}
				}

			}
			
			// Ended releases only the button the finger was lifted from. A finger that slid off
			// its button is cleared by the no-touch reset after the loop.
			if (Input.GetTouch(i).phase == TouchPhase.Ended)
			{
				if (!GlobalScript.bGameOver)
				{
				
					if (GlobalScript.iInputMode == 1 || GlobalScript.iInputMode == 2)
					{
						if (iButton_Forward.GetComponent<GUITexture>().HitTest(Input.GetTouch(i).position)) 
						{
							vertical = 0;
							iButton_Forward.GetComponent<GUITexture>().color = ButtonColor;
						}
						
						if (iButton_Back.GetComponent<GUITexture>().HitTest(Input.GetTouch(i).position)) 
						{
							vertical = 0;
							brake = 0;
							space = 0;
							iButton_Back.GetComponent<GUITexture>().color = ButtonColor;
							if (dirSpeed > 21 && vertical < 0)
							{
								brake = 0;
								space = 0;
								vertical = 0;
							}
							if (dirSpeed > 3 && vertical < 0 && Mathf.Abs(m_CarControl.steerInput) < 0.2f)
							{
								brake = 0;
								space = 0;
								vertical = 0;
							}
						}
							
						if (GlobalScript.iInputMode == 1)
						{
							if (iButton_Left.GetComponent<GUITexture>().HitTest(Input.GetTouch(i).position)) 
							{
								horizontal = 0;
								bSlide = false;
								iButton_Left.GetComponent<GUITexture>().color = ButtonColor;
							}
							
							if (iButton_Right.GetComponent<GUITexture>().HitTest(Input.GetTouch(i).position)) 
							{
								horizontal = 0;
								bSlide = false;
								iButton_Right.GetComponent<GUITexture>().color = ButtonColor;
							}
						}
						if (GlobalScript.iInputMode == 2)
						{
							if (iButton_LeftRight.GetComponent<GUITexture>().HitTest(Input.GetTouch(i).position)) 
							{
								horizontal = 0;
								bSlide = false;
								iButton_LeftRight.GetComponent<GUITexture>().color = SWheelColor;
							}
						}
						
						if (iButton_HandBrake.GetComponent<GUITexture>().HitTest(Input.GetTouch(i).position)) 
						{
							space = 0;
							iButton_HandBrake.GetComponent<GUITexture>().color = ButtonColor;
						}
						
						if (iButton_Repair.GetComponent<GUITexture>().HitTest(Input.GetTouch(i).position)) 
						{
							iButton_Repair.GetComponent<GUITexture>().color = ButtonColor;
						}
					}
					
					
					if (GlobalScript.iInputMode == 3)
					{
						if (iButton_ForwardG.GetComponent<GUITexture>().HitTest(Input.GetTouch(i).position)) 
						{
							vertical = 0;
							iButton_ForwardG.GetComponent<GUITexture>().color = ButtonColor;
						}

						if (iButton_BackG.GetComponent<GUITexture>().HitTest(Input.GetTouch(i).position)) 
						{
							vertical = 0;
							brake = 0;
							space = 0;
							iButton_BackG.GetComponent<GUITexture>().color = ButtonColor;
							if (dirSpeed > 21 && vertical < 0)
							{
								brake = 0;
								space = 0;
								vertical = 0;
							}
							if (dirSpeed > 3 && vertical < 0 && Mathf.Abs(m_CarControl.steerInput) < 0.2f)
							{
								brake = 0;
								space = 0;
								vertical = 0;
							}
						}
						
						if (iButton_HandBrakeG.GetComponent<GUITexture>().HitTest(Input.GetTouch(i).position)) 
						{
							space = 0;
							iButton_HandBrakeG.GetComponent<GUITexture>().color = ButtonColor;
						}
						
						if (iButton_GyroResetG.GetComponent<GUITexture>().HitTest(Input.GetTouch(i).position)) 
						{
							iButton_GyroResetG.GetComponent<GUITexture>().color = ButtonColor;
						}
					}
						
					if (iButton_Camera.GetComponent<GUITexture>().HitTest(Input.GetTouch(i).position)) 
					{
						iButton_Camera.GetComponent<GUITexture>().color = ButtonColor;
					}

					// The settings button keeps its pressed tint while the panel is open, which
					// marks the panel as active.
					if (iButton_Settings.GetComponent<GUITexture>().HitTest(Input.GetTouch(i).position)) 
					{
						if (!bSettings)
						{
						iButton_Settings.GetComponent<GUITexture>().color = ButtonColor;
						}
					}
					
					if (iButton_ChangeControls.GetComponent<GUITexture>().HitTest(Input.GetTouch(i).position)) 
					{
						iButton_ChangeControls.GetComponent<GUITexture>().color = ButtonColor;
					}
					
					if (iButton_ChangeQuality.GetComponent<GUITexture>().HitTest(Input.GetTouch(i).position)) 
					{
						iButton_ChangeQuality.GetComponent<GUITexture>().color = ButtonColor;
					}
				}
				
				// Lifting a finger on the exit sign leaves the race at once by loading scene 1.
				if (iButton_ExitSign.GetComponent<GUITexture>().HitTest(Input.GetTouch(i).position)) 
				{
					iButton_ExitSign.GetComponent<GUITexture>().color = WhiteColor;
					GUI_Exiting_Window();
					Application.LoadLevel(1);
				}
				
				if (GlobalScript.bGameOver)
				{
					if (GlobalScript.bGameComplete)
					{
						if (iCongratulationsGUI.GetComponent<GUITexture>().HitTest(Input.GetTouch(i).position)) 
						{
							iButton_ExitSign.GetComponent<GUITexture>().color = WhiteColor;
							GUI_Loading_Window();
							Application.LoadLevel(1);
						}
					}else{
						if (iGameOver.GetComponent<GUITexture>().HitTest(Input.GetTouch(i).position)) 
						{
							iButton_ExitSign.GetComponent<GUITexture>().color = WhiteColor;
							GUI_Loading_Window();
							Application.LoadLevel(1);
						}
					}
				}
			}

			i++;
	}
	
	// With no fingers down, or after game over, every input is cleared and all buttons return to
	// idle colors. This also clears inputs whose finger was lifted off its button.
	if (Input.touchCount == 0 || GlobalScript.bGameOver)
	{
				vertical = 0;
				iButton_Forward.GetComponent<GUITexture>().color = ButtonColor;
				iButton_Back.GetComponent<GUITexture>().color = ButtonColor;
				iButton_ForwardG.GetComponent<GUITexture>().color = ButtonColor;
				iButton_BackG.GetComponent<GUITexture>().color = ButtonColor;

				horizontal = 0;
				iButton_Left.GetComponent<GUITexture>().color = ButtonColor;
				iButton_Right.GetComponent<GUITexture>().color = ButtonColor;
				iButton_LeftRight.GetComponent<GUITexture>().color = SWheelColor;
				bSlide = false;
				iButton_SLeft.GetComponent<GUITexture>().color = ButtonColor;
				iButton_SRight.GetComponent<GUITexture>().color = ButtonColor;

				space = 0;
				brake = 0;
				iButton_HandBrake.GetComponent<GUITexture>().color = ButtonColor;
				iButton_HandBrakeG.GetComponent<GUITexture>().color = ButtonColor;

				iButton_Repair.GetComponent<GUITexture>().color = ButtonColor;
				iButton_Camera.GetComponent<GUITexture>().color = ButtonColor;

				iButton_ChangeControls.GetComponent<GUITexture>().color = ButtonColor;
				iButton_GyroResetG.GetComponent<GUITexture>().color = ButtonColor;
	}
	
	// Shows the result panel until an exit or loading overlay sets bGameExit, which stops it from
	// being re-enabled over that overlay.
	if (GlobalScript.bGameOver && !(GlobalScript.bGameExit))
	{
		if (GlobalScript.bGameComplete)
		{
			iCongratulationsGUI.GetComponent<GUITexture>().enabled = true;
		}
		if (!GlobalScript.bGameComplete)
		{
			iGameOver.GetComponent<GUITexture>().enabled = true;
		}
	}

	// The repairing text follows VehicleDamage's m_repairing flag every frame.
	if (vehicleDamage.m_repairing)
	{
		iRepairingText.GetComponent<GUIText>().enabled = true;
	}else{
		iRepairingText.GetComponent<GUIText>().enabled = false;
	}
	
	// The current sideways tilt becomes the new zero for gyro steering, and both reset messages
	// show for 1 second through fCountdown.
	if(gyroreset == 1)
	{
		gyroreset = 0;
		fGyroNullPos = Input.acceleration.x;

		iGyroReset1Text.GetComponent<GUIText>().enabled = true;
		iGyroReset2Text.GetComponent<GUIText>().enabled = true;
		
		fCountdown = 1;
	}
	
	
	// The messages hide on the first frame the countdown goes negative, about 1 second after the
	// reset.
	if (fCountdown > 0)
	{
		fCountdown -= Time.deltaTime;
		if (fCountdown < 0)
		{
			iGyroReset1Text.GetComponent<GUIText>().enabled = false;
			iGyroReset2Text.GetComponent<GUIText>().enabled = false;
		}
	}
	
	// In the Windows or macOS editor, keyboard axes replace whatever the touch loop produced, with
	// the same back-to-brake rules as the touch back button.
	if (GlobalScript.bTestDriveWithKeyboard)
	{
		if (Application.platform == RuntimePlatform.WindowsEditor || Application.platform == RuntimePlatform.OSXEditor)
		{
			vertical = 0;
			horizontal = 0;
			space = 0;
			brake = 0;
			vertical = Input.GetAxis("Vertical");
			horizontal = Input.GetAxis("Horizontal");
			space = Input.GetAxis("Jump");

			if (dirSpeed > 21 && vertical < 0)
			{
				brake = 1;
				space = 0;
				vertical = 0;
			}
			if (dirSpeed > 3 && vertical < 0 && Mathf.Abs(m_CarControl.steerInput) < 0.2f)
			{
				brake = 1;
				space = 0;
				vertical = 0;
			}
		}
	}

//GAME TIMER
	if (!GlobalScript.bGameStarted || GlobalScript.bGameTimeIsUp)
	{
		// No throttle before the race starts or once time is up. Brake and handbrake are
		// unaffected.
		vertical = 0;
	}

	// Reduces throttle to its sign, so a keyboard axis of 0.4 becomes full throttle 1.
	if (vertical > 0) {vertical = 1;}
	if (vertical < 0) {vertical = -1;}
	if (vertical == 0) {vertical = 0;}
	


	
	// Button steering ramps up. Each held frame, fButtonMultiplier grows by (0.010 + deltaTime) /
	// s and is added to steer. s is the speed, floored to 6 below 3 m/s and raised to 250 above 28
	// m/s. At s = 6 and 60 fps each frame adds about 0.0044 to the step. At s = 250 the step
	// barely grows, which keeps high-speed steering gradual.
	if ((GlobalScript.iInputMode == 1) || GlobalScript.bTestDriveWithKeyboard)
	{
		if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android || GlobalScript.bTestDriveWithKeyboard || GlobalScript.bTestDriveWithGyroscope)
		{
			fSpeedforGyroscope = fSpeed;
			if (fSpeed < 3){fSpeedforGyroscope = 6;}
			if (fSpeed > 28){fSpeedforGyroscope = 250;}

			// Any drop in steering magnitude, such as a keyboard axis easing from 0.8 to 0.5,
			// counts as a release and goes to the decay branch.
			if (Mathf.Abs(prevHorizontal) > Mathf.Abs(horizontal))
			{
				horizontal = 0;
			}

			if (horizontal > 0){
				fButtonMultiplier += (0.010f + Time.deltaTime) / (fSpeedforGyroscope * 1);
				m_CarControl.steerInput += fButtonMultiplier ;
				if(m_CarControl.steerInput > +1){m_CarControl.steerInput = +1;};
			}
			if (horizontal < 0){
				fButtonMultiplier += (0.010f + Time.deltaTime) / (fSpeedforGyroscope * 1);
				m_CarControl.steerInput -= fButtonMultiplier;
				if(m_CarControl.steerInput < -1){m_CarControl.steerInput = -1;}
			}
			// On release, steering keeps 45% per frame: 1, 0.45, 0.20, 0.09. The step resets to
			// 0.010 for the next press.
			if (horizontal == 0){
				fButtonMultiplier = 0.010f;
				if (SpeedDrive){fButtonMultiplier = 0.010f;}
				m_CarControl.steerInput *= 0.45f;
			}
			
			prevHorizontal = horizontal;
		}
	}
	
	if (GlobalScript.iInputMode == 2)
	{
		if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android || GlobalScript.bTestDriveWithGyroscope)
		{	
			// Moves the wheel graphic sideways by steer × 50 × fSteeringWheel pixels, so full lock
			// on a 1024-wide screen shifts it 50 pixels.
			iButton_LeftRight.GetComponent<GUITexture>().pixelInset = new Rect(m_CarControl.steerInput*50.0f*fSteeringWheel, 0, 0, 0);
			
			// When the wheel is not held it springs back at 45% per frame and snaps to zero below
			// 0.01.
			if (horizontal == 0)
			{
				m_CarControl.steerInput *= 0.45f;
				if (Mathf.Abs(m_CarControl.steerInput) < 0.01f){m_CarControl.steerInput = 0;}
			}
		}
	}

	// Published so other scripts can read the final steering value and the raw steering intent.
	GlobalScript.VehicleInputSteer = m_CarControl.steerInput;
	GlobalScript.VehicleGetInputSteer = horizontal;
	
	
	
	m_CarControl.throttleInput = vertical;
	GlobalScript.VehicleInputThrottle = (int)vertical;
	// Game over or time up forces the brake. brakeInput is assigned from brake a few lines below,
	// so the forced value is what reaches the controller.
	if (GlobalScript.bGameOver || GlobalScript.bGameTimeIsUp || brake == 1) {
			brake = 1;
		m_CarControl.brakeInput = 1;
	}

	m_CarControl.handbrakeInput = space;
	GlobalScript.VehicleInputHandBrake = (int)space;


	m_CarControl.brakeInput = brake;
	GlobalScript.VehicleInputBrake = brake;
	
	// The stop lights and the brake-light material glow for either the handbrake or the service
	// brake.
	if (space == 1 || brake == 1)
	{
		iCar_StopLightL.GetComponent<Renderer>().enabled = true;
		iCar_StopLightR.GetComponent<Renderer>().enabled = true;
		if (brakeLights){brakeLights.SetFloat("_Intensity", 3f);}
	}else{
		iCar_StopLightL.GetComponent<Renderer>().enabled = false;
		iCar_StopLightR.GetComponent<Renderer>().enabled = false;
		if (brakeLights){brakeLights.SetFloat("_Intensity", 0f);}
	}
	
	// Muffler effects are off while braking, handbraking, at full forward throttle or below speed
	// 5. They are on otherwise, including under reverse throttle.
	if (GlobalScript.VehicleInputBrake == 1 || GlobalScript.VehicleInputHandBrake == 1 || GlobalScript.VehicleInputThrottle == 1 || GlobalScript.fSpeed < 5)
	{
		GlobalScript.VehicleMufflerEffects = false;
	}else{
		GlobalScript.VehicleMufflerEffects = true;
	} 


	// After a crash (game over that is neither a finish nor a timeout, with the flame shown),
	// engine volumes fade by 7% per frame. From 1 they fall below 0.01 after about 64 frames
	// (0.93^64 ≈ 0.0096) and are then set to zero.
	if (GlobalScript.bGameOver && !GlobalScript.bGameComplete && !GlobalScript.bGameTimeIsUp && iFlame && iFlame.activeSelf)
	{
		if (vehicleAudio.engine.upVolume < 0.01f)
		{
			vehicleAudio.engine.idleVolume = 0;
			vehicleAudio.engine.upVolume = 0;
			vehicleAudio.engine.downVolume = 0;
		}else{
			vehicleAudio.engine.idleVolume *= 0.93f;
			vehicleAudio.engine.upVolume *= 0.93f;
			vehicleAudio.engine.downVolume *= 0.93f;
		}
	}

	if (GlobalScript.bGameOver || GlobalScript.bGameComplete || GlobalScript.bGameTimeIsUp)
	{
		// Once the race has ended, idle pitch drops 2% per frame until it reaches about 0.30.
		if (vehicleAudio.engine.idlePitch > 0.30f)
		{
			vehicleAudio.engine.idlePitch *= 0.98f;
		}
	}

	// The cockpit wheel rolls opposite to steering by the full steer angle, e.g. -30 degrees at
	// maxSteerAngle 30 and full right lock.
	if (iSteeringWheel)
	{
		iSteeringWheel.transform.localEulerAngles = new Vector3(iSteeringWheel.transform.localEulerAngles.x, 
		iSteeringWheel.transform.localEulerAngles.y, 
		-(m_CarControl.maxSteerAngle) * m_CarControl.steerInput);
	}

	if (iDriverMesh)
	{
		iDriverMesh.transform.localEulerAngles = new Vector3(iDriverMesh.transform.localEulerAngles.x, 
		iDriverMesh.transform.localEulerAngles.y, 
		-(m_CarControl.maxSteerAngle * m_CarControl.steerInput)/DriverMeshRotDiv);
	}




//	MAKE GAME OVER AFTER 3 SECONDS WITH DAMAGE FROM OBSTACLES (BUG FIX) OR IF THE VEHICLE IS SIDE OF UP FOR LONG PERIOD TIME
	if (!(GlobalScript.bGameOver) || GlobalScript.iGameOverTime >= 3)
	{
		// An iGameOverTime of 3 or more reported through GlobalScript ends the game and shows the
		// flame. It is reset to zero so it fires once.
		if (GlobalScript.iGameOverTime >= 3)
		{
			GlobalScript.bGameOver = true;
			GlobalScript.iGameOverTime = 0;
			FlameON();
					print ("GAME OVER (iGameOverTime)");
		}
		// Upright means both roll (z) and pitch (x) are within 60 degrees of level, i.e. above 300
		// or below 60. A 45-degree lean passes; lying on the side at 90 degrees does not.
		if (((300.0f < transform.rotation.eulerAngles.z && transform.rotation.eulerAngles.z < 360.0f) || (0.0f <= transform.rotation.eulerAngles.z && transform.rotation.eulerAngles.z < 60.0f) || (-60.0f < transform.rotation.eulerAngles.z && transform.rotation.eulerAngles.z < 0.0f))
			&&
			((300.0f < transform.rotation.eulerAngles.x && transform.rotation.eulerAngles.x < 361.0f) || (0.0f <= transform.rotation.eulerAngles.x && transform.rotation.eulerAngles.x < 60.0f) || (-60.0f < transform.rotation.eulerAngles.x && transform.rotation.eulerAngles.x < 0.0f)))
		{
			fGameWillBeEndTimer = 0;
		}else{
			fGameWillBeEndTimer+= Time.deltaTime;
			// After 3 seconds tipped over, the game ends only when angular speed changed by less
			// than 1 since the previous frame, so a vehicle still tumbling is given more time to
			// land upright.
			if (fGameWillBeEndTimer >= 3.0f)
			{
				if (Mathf.Abs(GetComponent<Rigidbody>().angularVelocity.magnitude - lastAngularVelocity) < 1)
				{
					GlobalScript.bGameOver = true;
					GlobalScript.iGameOverTime = 0;
					FlameON();
					print ("GAME OVER (fGameWillBeEndTimer)");
				}
			}
			// Stored on every tilted frame so the next frame compares against fresh angular speed.
			lastAngularVelocity = Mathf.Abs(GetComponent<Rigidbody>().angularVelocity.magnitude);
		}
	}

	// A finished race sets xShowAd: the result's ads run once and the flag is cleared.
	if (GlobalScript.xShowAd){GlobalScript.xShowAd = false; xShowAd();}
}


/// <summary>
/// Toggles the settings panel and refreshes which settings elements are visible.
/// </summary>
void ChangeSettings()
{
	bSettings = !bSettings;
	GlobalScript.bSettings = bSettings;
	SetSettings();
}

/// <summary>
/// When open, shows the panel, one quality label for iQualityMode (1 OFF, 2 LQ, 3 MQ, 4 HQ) and one
/// controls label for iInputMode (1 buttons, 2 steering, 3 gyroscope). When closed, hides all of
/// them. Other values leave every label in that group hidden.
/// </summary>
void SetSettings()
{
	if (bSettings)
	{
		iButton_ChangeQuality.GetComponent<GUITexture>().enabled = true;
		iButton_ChangeControls.GetComponent<GUITexture>().enabled = true;
		iSettingsText.GetComponent<GUIText>().enabled = true;
		iShadowsText.GetComponent<GUIText>().enabled = true;

		if (GlobalScript.iQualityMode == 1)
		{
			iLQText.GetComponent<GUIText>().enabled = false;
			iMQText.GetComponent<GUIText>().enabled = false;
			iHQText.GetComponent<GUIText>().enabled = false;
			iOFFText.GetComponent<GUIText>().enabled = true;
		}

		if (GlobalScript.iQualityMode == 2)
		{
			iLQText.GetComponent<GUIText>().enabled = true;
			iMQText.GetComponent<GUIText>().enabled = false;
			iHQText.GetComponent<GUIText>().enabled = false;
			iOFFText.GetComponent<GUIText>().enabled = false;
		}

		if (GlobalScript.iQualityMode == 3)
		{
			iLQText.GetComponent<GUIText>().enabled = false;
			iMQText.GetComponent<GUIText>().enabled = true;
			iHQText.GetComponent<GUIText>().enabled = false;
			iOFFText.GetComponent<GUIText>().enabled = false;
		}

		if (GlobalScript.iQualityMode == 4)
		{
			iLQText.GetComponent<GUIText>().enabled = false;
			iMQText.GetComponent<GUIText>().enabled = false;
			iHQText.GetComponent<GUIText>().enabled = true;
			iOFFText.GetComponent<GUIText>().enabled = false;
		}


		if (GlobalScript.iInputMode == 1)
		{
			iButtonsText.GetComponent<GUIText>().enabled = true;
			iSteeringText.GetComponent<GUIText>().enabled = false;
			iGyroscopeText.GetComponent<GUIText>().enabled = false;
		}

		if (GlobalScript.iInputMode == 2)
		{
			iButtonsText.GetComponent<GUIText>().enabled = false;
			iSteeringText.GetComponent<GUIText>().enabled = true;
			iGyroscopeText.GetComponent<GUIText>().enabled = false;
		}

		if (GlobalScript.iInputMode == 3)
		{
			iButtonsText.GetComponent<GUIText>().enabled = false;
			iSteeringText.GetComponent<GUIText>().enabled = false;
			iGyroscopeText.GetComponent<GUIText>().enabled = true;
		}



		iButton_Settings.GetComponent<GUITexture>().color = TapColor;
	}

	if (!bSettings)
	{
		iButton_ChangeQuality.GetComponent<GUITexture>().enabled = false;
		iButton_ChangeControls.GetComponent<GUITexture>().enabled = false;
		iSettingsText.GetComponent<GUIText>().enabled = false;
		iShadowsText.GetComponent<GUIText>().enabled = false;
		iLQText.GetComponent<GUIText>().enabled = false;
		iMQText.GetComponent<GUIText>().enabled = false;
		iHQText.GetComponent<GUIText>().enabled = false;
		iOFFText.GetComponent<GUIText>().enabled = false;

		iButtonsText.GetComponent<GUIText>().enabled = false;
		iSteeringText.GetComponent<GUIText>().enabled = false;
		iGyroscopeText.GetComponent<GUIText>().enabled = false;

		iButton_Settings.GetComponent<GUITexture>().color = ButtonColor;
	}
}

/// <summary>
/// Cycles the quality 1→2→3→4→1. While GlobalScript.bFirstChange is set, level 3 goes to 1 instead
/// of 4 and clears the flag. Each step applies the level with Unity's expensive changes off (second
/// argument false), refreshes the panel, saves to PlayerPrefs, reapplies camera and terrain
/// settings, and flags textures for setup on both the player and the rival. The return after each
/// branch stops the next check from advancing the mode again.
/// </summary>
void ChangeQualityMode()
{
	if (GlobalScript.iQualityMode == 1)
	{
		GlobalScript.iQualityMode = 2;

		QualitySettings.SetQualityLevel (GlobalScript.iQualityMode, false);
		SetSettings();
		
		PlayerPrefs.SetInt("iQualityMode", GlobalScript.iQualityMode);
		PlayerPrefs.Save();
		
		SetCamerasFarClipPlane();
		
		GlobalScript.bSetupQTextures = true;
		GlobalScript.bSetupQTexturesAI = true;
		return;
	}

	
	if (GlobalScript.iQualityMode == 2)
	{
		GlobalScript.iQualityMode = 3;

		QualitySettings.SetQualityLevel (GlobalScript.iQualityMode, false);
		SetSettings();
		
		PlayerPrefs.SetInt("iQualityMode", GlobalScript.iQualityMode);
		PlayerPrefs.Save();
		
		SetCamerasFarClipPlane();
		
		GlobalScript.bSetupQTextures = true;
		GlobalScript.bSetupQTexturesAI = true;
		return;
	}

	
	if (GlobalScript.iQualityMode == 3)
	{
		if (GlobalScript.bFirstChange)
		{
			GlobalScript.iQualityMode = 1;
				GlobalScript.bFirstChange = false;
		}else{
			GlobalScript.iQualityMode = 4;
		}

		QualitySettings.SetQualityLevel (GlobalScript.iQualityMode, false);
		SetSettings();
		
		PlayerPrefs.SetInt("iQualityMode", GlobalScript.iQualityMode);
		PlayerPrefs.Save();
		
		SetCamerasFarClipPlane();
		
		GlobalScript.bSetupQTextures = true;
		GlobalScript.bSetupQTexturesAI = true;
		return;
	}
	
	
	if (GlobalScript.iQualityMode == 4)
	{
		GlobalScript.iQualityMode = 1;


		QualitySettings.SetQualityLevel (GlobalScript.iQualityMode, false);
		SetSettings();

		PlayerPrefs.SetInt("iQualityMode", GlobalScript.iQualityMode);
		PlayerPrefs.Save();
		
		SetCamerasFarClipPlane();
		
		GlobalScript.bSetupQTextures = true;
		GlobalScript.bSetupQTexturesAI = true;
		return;
	}
}

/// <summary>
/// Cycles the input mode 1→2→3→1, updates the visible buttons and the settings label, and saves the
/// choice to PlayerPrefs. Each branch returns so only one step happens per call.
/// </summary>
void ChangeInputMode()
{
	if (GlobalScript.iInputMode == 1)
	{
		GlobalScript.iInputMode = 2;
		SetInputMode();
		SetSettings();
		
		PlayerPrefs.SetInt("iInputMode", GlobalScript.iInputMode);
		PlayerPrefs.Save();
		return;
	}

	if (GlobalScript.iInputMode == 2)
	{
		GlobalScript.iInputMode = 3;
		SetInputMode();
		SetSettings();
		
		PlayerPrefs.SetInt("iInputMode", GlobalScript.iInputMode);
		PlayerPrefs.Save();
		return;
	}
	
	if (GlobalScript.iInputMode == 3)
	{
		GlobalScript.iInputMode = 1;
		SetInputMode();
		SetSettings();
		
		PlayerPrefs.SetInt("iInputMode", GlobalScript.iInputMode);
		PlayerPrefs.Save();
		return;
	}	
}

/// <summary>
/// Shows the buttons for the current input mode and hides the others. After game over the driving
/// buttons are hidden too, but repair in modes 1 and 2, and gyro reset in mode 3, stay visible.
/// </summary>
void SetInputMode()
{
	if (GlobalScript.iInputMode == 1 || GlobalScript.iInputMode == 2)
	{
		iButton_Forward.GetComponent<GUITexture>().enabled = true;
		iButton_Back.GetComponent<GUITexture>().enabled = true;
		iButton_HandBrake.GetComponent<GUITexture>().enabled = true;
						
		if (GlobalScript.iInputMode == 1)
		{
			iButton_Left.GetComponent<GUITexture>().enabled = true;
			iButton_Right.GetComponent<GUITexture>().enabled = true;
			iButton_LeftRight.GetComponent<GUITexture>().enabled = false;
			iButton_SLeft.GetComponent<GUITexture>().enabled = false;
			iButton_SRight.GetComponent<GUITexture>().enabled = false;
		}
		if (GlobalScript.iInputMode == 2)
		{
			iButton_Left.GetComponent<GUITexture>().enabled = false;
			iButton_Right.GetComponent<GUITexture>().enabled = false;
			iButton_LeftRight.GetComponent<GUITexture>().enabled = true;
			iButton_SLeft.GetComponent<GUITexture>().enabled = true;
			iButton_SRight.GetComponent<GUITexture>().enabled = true;
		}
		
		iButton_Repair.GetComponent<GUITexture>().enabled = true;
		
		iButton_ForwardG.GetComponent<GUITexture>().enabled = false;
		iButton_BackG.GetComponent<GUITexture>().enabled = false;
		iButton_HandBrakeG.GetComponent<GUITexture>().enabled = false;
		iButton_GyroResetG.GetComponent<GUITexture>().enabled = false;
		
		if (GlobalScript.bGameOver)
		{
			iButton_Left.GetComponent<GUITexture>().enabled = false;
			iButton_Right.GetComponent<GUITexture>().enabled = false;
			iButton_LeftRight.GetComponent<GUITexture>().enabled = false;
			iButton_SLeft.GetComponent<GUITexture>().enabled = false;
			iButton_SRight.GetComponent<GUITexture>().enabled = false;

			iButton_Forward.GetComponent<GUITexture>().enabled = false;
			iButton_Back.GetComponent<GUITexture>().enabled = false;
			iButton_HandBrake.GetComponent<GUITexture>().enabled = false;
		}
	}
	
	if (GlobalScript.iInputMode == 3)
	{
		iButton_Forward.GetComponent<GUITexture>().enabled = false;
		iButton_Back.GetComponent<GUITexture>().enabled = false;
		iButton_HandBrake.GetComponent<GUITexture>().enabled = false;
		
		iButton_Left.GetComponent<GUITexture>().enabled = false;
		iButton_Right.GetComponent<GUITexture>().enabled = false;
		iButton_LeftRight.GetComponent<GUITexture>().enabled = false;
		iButton_SLeft.GetComponent<GUITexture>().enabled = false;
		iButton_SRight.GetComponent<GUITexture>().enabled = false;

		iButton_Repair.GetComponent<GUITexture>().enabled = false;
		
		iButton_ForwardG.GetComponent<GUITexture>().enabled = true;
		iButton_BackG.GetComponent<GUITexture>().enabled = true;
		iButton_HandBrakeG.GetComponent<GUITexture>().enabled = true;
		iButton_GyroResetG.GetComponent<GUITexture>().enabled = true;
		
		if (GlobalScript.bGameOver)
		{
			iButton_ForwardG.GetComponent<GUITexture>().enabled = false;
			iButton_BackG.GetComponent<GUITexture>().enabled = false;
			iButton_HandBrakeG.GetComponent<GUITexture>().enabled = false;
		}
	}
}

/// <summary>
/// Sets the camera far clip, fog parameters and terrain detail from the quality mode: mode 1 uses a
/// 64 far clip with detail to 56 at density 0.6; modes 2 to 4 use 96. Modes 3 and 4 also set a
/// basemap distance of 100 and full detail density. Fog is disabled in every branch, though its
/// parameters are still set. With a mode outside 1 to 4, only the far clip of 96 and the shared
/// settings below apply.
/// </summary>
void SetCamerasFarClipPlane()
{
	float farClipDistance = 96.0f;

	if (GlobalScript.iQualityMode == 1)
	{
		farClipDistance = 64;
		
		RenderSettings.fog = false;
		RenderSettings.fogColor = new Color(0.905f, 0.73f, 0.447f, 1f);
		RenderSettings.fogMode = FogMode.Linear;
		RenderSettings.fogDensity = 0.01f;
		RenderSettings.fogStartDistance = 68;
		RenderSettings.fogEndDistance = 68.01f;
		
		Camera.main.useOcclusionCulling = false;
		Camera.main.allowHDR = false;
		Camera.main.allowMSAA = false;
		Camera.main.clearFlags = CameraClearFlags.Skybox;

		if (Terrain.activeTerrain != null)
		{	
			Terrain.activeTerrain.basemapDistance = 0.0f;
			Terrain.activeTerrain.detailObjectDistance = 56;
			Terrain.activeTerrain.detailObjectDensity = 0.6f;
			Terrain.activeTerrain.materialType = Terrain.MaterialType.BuiltInLegacyDiffuse;
		}
	}
	
	if (GlobalScript.iQualityMode == 2)
	{
		farClipDistance = 96;
		
		RenderSettings.fog = false;
		RenderSettings.fogColor = new Color(0.905f, 0.73f, 0.447f, 1f);
		RenderSettings.fogMode = FogMode.Linear;
		RenderSettings.fogDensity = 0.01f;
		RenderSettings.fogStartDistance = 100;
		RenderSettings.fogEndDistance = 100.01f;
		
		Camera.main.useOcclusionCulling = false;
		Camera.main.allowHDR = false;
		Camera.main.allowMSAA = false;
		Camera.main.clearFlags = CameraClearFlags.Skybox;

		if (Terrain.activeTerrain != null)
		{	
			Terrain.activeTerrain.basemapDistance = 0.0f;
			Terrain.activeTerrain.detailObjectDistance = 86;
			Terrain.activeTerrain.detailObjectDensity = 0.8f;
			Terrain.activeTerrain.materialType = Terrain.MaterialType.BuiltInLegacyDiffuse;
		}
	}
	
	if (GlobalScript.iQualityMode == 3)
	{
		farClipDistance = 96;
		
		RenderSettings.fog = false;
		RenderSettings.fogColor = new Color(0.905f, 0.73f, 0.447f, 1f);
		RenderSettings.fogMode = FogMode.Linear;
		RenderSettings.fogDensity = 0.01f;
		RenderSettings.fogStartDistance = 100;
		RenderSettings.fogEndDistance = 100.01f;
		
		Camera.main.useOcclusionCulling = false;
		Camera.main.allowHDR = false;
		Camera.main.allowMSAA = false;
		Camera.main.clearFlags = CameraClearFlags.Skybox;

		if (Terrain.activeTerrain != null)
		{	
			Terrain.activeTerrain.basemapDistance = 100;
			Terrain.activeTerrain.detailObjectDistance = 86;
			Terrain.activeTerrain.detailObjectDensity = 1f;
			Terrain.activeTerrain.materialType = Terrain.MaterialType.BuiltInLegacyDiffuse;
		}
	}
	
	if (GlobalScript.iQualityMode == 4)
	{
		farClipDistance = 96;
		
		RenderSettings.fog = false;
		RenderSettings.fogColor = new Color(0.905f, 0.73f, 0.447f, 1f);
		RenderSettings.fogMode = FogMode.Linear;
		RenderSettings.fogDensity = 0.01f;
		RenderSettings.fogStartDistance = 100;
		RenderSettings.fogEndDistance = 100.01f;
		
		Camera.main.useOcclusionCulling = false;
		Camera.main.allowHDR = false;
		Camera.main.allowMSAA = false;
		Camera.main.clearFlags = CameraClearFlags.Skybox;

		if (Terrain.activeTerrain != null)
		{	
			Terrain.activeTerrain.basemapDistance = 100;
			Terrain.activeTerrain.detailObjectDistance = 86;
			Terrain.activeTerrain.detailObjectDensity = 1f;
			Terrain.activeTerrain.materialType = Terrain.MaterialType.BuiltInLegacyDiffuse;
		}
	}
	
	// The target frame rate is reset to 60 on every quality change as well as at start.
	Application.targetFrameRate = 60;
	
	if (Terrain.activeTerrain != null)
	{
		Terrain.activeTerrain.castShadows = false;
		Terrain.activeTerrain.collectDetailPatches = true;
	}
	
    Camera.main.farClipPlane = farClipDistance;
}

/// <summary>
/// Activates the child of "WorldVersions" named "WV" plus a letter A to Z that equals
/// GlobalScript.sWorldVersion, and deactivates the others. For "WVB", WVB is on and any WVA or WVC
/// is off. If none matches, every found version is deactivated. Letters with no child are skipped.
/// </summary>
void SetupWorldVersion_and_AIVehicle()
{
	GameObject iWorldVersions = null;
	iWorldVersions = GameObject.Find("WorldVersions"); 
	
	if (iWorldVersions != null)
	{
		for (char currentCharacter = 'A'; currentCharacter <= 'Z'; currentCharacter++)
		{
			if (iWorldVersions.transform.Find("WV"+ currentCharacter) != null)
		    {
		        iWorldVersion = null;
				iWorldVersion = iWorldVersions.transform.Find("WV"+ currentCharacter).gameObject;

		        if (iWorldVersion != null)
		        {
		            if (("WV"+ currentCharacter) == GlobalScript.sWorldVersion)
		            {
		                print(GlobalScript.sWorldVersion + ": active");
		                iWorldVersion.SetActive(true);
		            }
		            else
		            {
		                iWorldVersion.SetActive(false);
		            }
		
		        }
		    }
		}
	}

	if (AIVehicle != null)
	{
		if (GlobalScript.ActiveWorldGameMode == e.GameMods.RivalRacing)
		{
			AIVehicle.SetActive(true);
		}else{
			AIVehicle.SetActive(false);
		}
	}
}


/// <summary>
/// Called when leaving mid-race. It shows the banner and prepares interstitials, and flags a
/// main-menu interstitial only after more than 15 whole seconds since Start: leaving at 10 s flags
/// nothing, at 20 s it does.
/// </summary>
void ShowAd()
{
	ShowTheBannerAdAndRefreshInterstitial();

	if (((int)Time.time-startTime) > 15)  //15 sec
	{
		GlobalScript.bShowAdMobInterstitialAtMainMenu = true;
	}
}

/// <summary>
/// Called from a result screen. When time ran out and the device is online, it adds 5 bonus seconds
/// while the bonus is under 30, so 25 becomes 30 and 30 stays. Negative bonus is raised to 0, and
/// the main-menu interstitial is always flagged.
/// </summary>
void xShowAd()
{
	ShowTheBannerAdAndRefreshInterstitial();
	
	if (GlobalScript.bGameTimeIsUp)
	{
		if (GlobalScript.fBonusTime < 30.0f && GlobalScript.CheckInternetConnection())
		{
		GlobalScript.fBonusTime += 5;
		}
	}
	
	if (GlobalScript.fBonusTime < 0)
	{
		GlobalScript.fBonusTime = 0;
	}

		GlobalScript.bShowAdMobInterstitialAtMainMenu = true;
}




/// <summary>
/// Shows the Android banner only when online. It then reapplies SetInputMode, so after game over
/// the driving buttons are hidden, and requests interstitials.
/// </summary>
void ShowTheBannerAdAndRefreshInterstitial()
{
	if (Application.platform == RuntimePlatform.Android)
	{
		if (GlobalScript.CheckInternetConnection())
		{
		AdMobAndroid.hideBanner(false);
		}
	}

	SetInputMode();
	RefreshInterstitialAd();
}

/// <summary>
/// Online only. It requests or caches an interstitial only when the AdMob or Chartboost one is not
/// already ready, so repeated calls do not stack requests.
/// </summary>
public static void RefreshInterstitialAd()
{
	if (GlobalScript.CheckInternetConnection())
	{
		if (!Prime31.AdMobAndroid.isInterstitialReady())
		{
			AdMobAndroid.requestInterstitial(GlobalScript.sAdmobAndroidInterstitialID);
		}
		
	    if (!Prime31.ChartboostAndroid.hasCachedInterstitial("Default"))
	    {
	        Prime31.ChartboostAndroid.cacheInterstitial("Default");
	    }
	}
}

/// <summary>
/// Multiplies the current x scale by screenRatio and forces z to 1. It compounds, so each object
/// must be passed only once; Awake does so.
/// </summary>
void SetScreenRatio(GameObject iGameObject)
{
    iGameObject.transform.localScale = new Vector3(iGameObject.transform.localScale.x * screenRatio, iGameObject.transform.localScale.y, 1);
}

/// <summary>
/// Static helpers that read Camera.main, so they depend on a camera tagged MainCamera being
/// present.
/// </summary>
public static Quaternion GetCameraRotation()
{
	return Camera.main.transform.rotation;
}

public static Vector3 GetCameraForward()
{
	return Camera.main.transform.forward;
}

public static Vector3 GetCameraPos()
{
	return Camera.main.transform.position;
}

private void CheckDriverVisibility()
{
	if (iDriverMesh)
	{
	}
}

/// <summary>
/// Plays a random clip from clickSounds at the world origin. An empty array prints a message and
/// plays nothing.
/// </summary>
public void playClickSound()
{
    if (clickSounds.Length < 1)
    {
		print ("There is no click sound...");
        return;
    }
        
    int i = UnityEngine.Random.Range (0, clickSounds.Length);
    AudioSource.PlayClipAtPoint(clickSounds[i], new Vector3(0,0,0));
}

/// <summary>
/// Shows the crash flame and hides the driver mesh, but not when the game ended because time ran
/// out. GlobalScript.bGameFlameON is set only when a flame object exists.
/// </summary>
private void FlameON()
{
	if (!GlobalScript.bGameTimeIsUp)
	{
		if (iFlame)
		{
			iFlame.SetActive (true);
			GlobalScript.bGameFlameON = true;
		}
		if (iDriverMesh)
		{
			iDriverMesh.GetComponent<Renderer>().enabled = false;
		}
	}
}

/// <summary>
/// Hides the flame at race start and clears the global flame flag when a flame object exists.
/// </summary>
private void FlameOFF()
{
	if (iFlame)
	{
			iFlame.SetActive (false);
		GlobalScript.bGameFlameON = false;
	}
}

/// <summary>
/// Replaces the result panels with the loading overlay and hides the HUD. bGameExit stops Update
/// from re-showing the result panels.
/// </summary>
private void GUI_Loading_Window()
{
		iGameOver.GetComponent<GUITexture>().enabled = false;
		iCongratulationsGUI.GetComponent<GUITexture>().enabled = false;

iLoadingGrass.gameObject.GetComponent<Renderer>().enabled = true;

iWindowBackground.gameObject.GetComponent<Renderer>().enabled = true;

		iGUI.gameObject.SetActive(false);

		GlobalScript.bGameExit = true;
}
/// <summary>
/// Same as GUI_Loading_Window but shows the exiting overlay. It is used by the exit sign both
/// mid-race and after game over.
/// </summary>
private void GUI_Exiting_Window()
{
		iGameOver.GetComponent<GUITexture>().enabled = false;
		iCongratulationsGUI.GetComponent<GUITexture>().enabled = false;
iExitingGrass.gameObject.GetComponent<Renderer>().enabled = true;
iWindowBackground.gameObject.GetComponent<Renderer>().enabled = true;
		iGUI.gameObject.SetActive(false);
		GlobalScript.bGameExit = true;
}
}
}
