/*
 * Turns touch buttons, device tilt or, in the editor, keyboard axes into motor, steering,
 * handbrake and brake inputs, and writes them to the car's CarControl and CarSound every frame.
 * Awake finds the named GUI objects and widens or narrows each one for the screen shape. Start
 * resets the shared GlobalScript level flags and applies the saved quality level. Update gathers
 * input into vertical, horizontal and space, copies them to the car, and ends the run when
 * GlobalScript.iGameOverTime reaches 3 or the car stays off its wheels. FixedUpdate runs the
 * delayed quality switch and the gold popup. Input mode 1 is buttons and 2 is tilt, and both modes
 * are saved in PlayerPrefs.
 */
using System;
using UnityEngine;
using Prime31;


/// <summary>
/// Expects CarControl, CarDamage, CarCameras, CarSound, CarVisuals and a Rigidbody on the same
/// GameObject, and a scene holding every object that Awake looks up by name.
/// </summary>
public class Lanrorex_Input : MonoBehaviour
{
	private CarControl m_CarControl;
	private CarDamage m_CarDamage;
	/// <summary>
	/// Static so the static camera getters below can reach it; it holds the CarCameras of whichever
	/// instance ran Awake last.
	/// </summary>
	private static CarCameras m_CarCameras;
	private CarSound m_CarSound;
	private CarVisuals m_CarVisuals;
	
	/// <summary>
	/// Found by name in Awake; FlameON hides its renderer when the car is wrecked.
	/// </summary>
	private GameObject iDriverMesh;
	private GameObject iFlame;
	private GameObject iSmokeL;
	private GameObject iSmokeR;
	
	private GameObject iButton_Forward;
	private GameObject iButton_Back;
	private GameObject iButton_HandBrake;
	private GameObject iButton_Left;
	private GameObject iButton_Right;
	private GameObject iButton_LeftRight;
	/// <summary>
	/// True while a touch that began or rested on the steering strip is down; only Moved touches
	/// made while it is true change the steering.
	/// </summary>
	private bool bSlide;
	private GameObject iButton_ExitSign;
	private GameObject iButton_Repair;
	private GameObject iButton_GyroResetG;
	private GameObject iButton_Camera;
	private GameObject iButton_Settings;
	/// <summary>
	/// Public static, and flipped by ChangeSettings; while it is true the quality and controls
	/// buttons react to taps.
	/// </summary>
	public static bool bSettings = false;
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
	private GameObject iGyroscopeText;
	private GameObject iButtonsText;
	
	private GameObject iShowGoldText;
	private GameObject iShowGoldShadowText;
	/// <summary>
	/// Latches GlobalScript.bShowGoldText so the popup lasts three seconds from fShowGoldStartTime,
	/// even though the global flag is cleared at once.
	/// </summary>
	private bool bShowGoldText = false;
	private float fShowGoldStartTime;
	
	private GameObject iGameOver;
	private GameObject iCongratulations;
	private GameObject iLoading;
	private GameObject iExiting;
	
	private GameObject iCar_StopLightL;
	private GameObject iCar_StopLightR;

	/// <summary>
	/// Subtracted from the slide-steering divisor, so the same drag moves the steering further when
	/// it is already turned.
	/// </summary>
	private float fSlider = 1.0f;
	/// <summary>
	/// Stays 1 except on Android, where it becomes Screen.width / 1024; a 2048-pixel-wide screen
	/// gives 2, which doubles both the drag needed per unit of steering and the strip's pixel
	/// offset.
	/// </summary>
	private float fSteeringWheel = 1.0f;

	/// <summary>
	/// Alpha tints for idle buttons (0.25), pressed buttons (0.39), the exit sign (0.5) and the
	/// steering strip (0.15).
	/// </summary>
	private Color ButtonColor = new Color(1.0f, 1.0f, 1.0f, 0.25f);
	private Color TapColor = new Color(1.0f, 1.0f, 1.0f, 0.39f);
	private Color WhiteColor = new Color(1.0f, 1.0f, 1.0f, 0.5f);
	private Color SWheelColor = new Color(1.0f, 1.0f, 1.0f, 0.15f);
	
	/// <summary>
	/// Awake replaces this with the reference ratio divided by the real width/height, and
	/// SetScreenRatio multiplies every GUI object's x scale by it.
	/// </summary>
	public static float screenRatio = 1.665665f;
	
	/// <summary>
	/// Whole seconds at Start; ShowAd compares against it to apply the 15-second rule.
	/// </summary>
	private static int startTime;
	
	/// <summary>
	/// Set by a tap on the quality button and consumed by the next FixedUpdate, which begins the
	/// delayed switch.
	/// </summary>
	private bool bChangingQualityMode = false;
	
	/// <summary>
	/// Filled from GlobalScript.iQualityMode when the component is created. FixedUpdate compares it
	/// with the live quality level, and ChangeQualityMode's caller sets it to -1 so the next step
	/// sees a difference and restores the GUI.
	/// </summary>
	private int iPreviousQualityMode = GlobalScript.iQualityMode;
	
	private float qualityTime;
	/// <summary>
	/// While true, FixedUpdate waits for qualityTime plus the delay before calling
	/// ChangeQualityMode.
	/// </summary>
	private bool qualityTimer = false;

	/// <summary>
	/// Recomputed at the top of every Update from the rigidbody: total speed, forward-axis speed,
	/// and whether the handbrake is applied.
	/// </summary>
	[HideInInspector] public static float fSpeed = 0;
	[HideInInspector] public static float dirSpeed = 0;
	[HideInInspector] public static bool bBreak = false;
	[ HideInInspector ] public bool Enabled = true;
	/// <summary>
	/// Picks the steering ramp's restart value in keyboard driving: 0.002 when true, 0.005 when
	/// false.
	/// </summary>
	public bool SpeedDrive = true;
	
	/// <summary>
	/// Per-frame drive values: vertical ends each Update as -1, 0 or 1 for the motor; horizontal
	/// marks steering activity; space is the handbrake, where only exactly 1 lights the brake
	/// lamps.
	/// </summary>
	private float vertical;
	private float horizontal;
	/// <summary>
	/// Keyboard steering axis from the previous frame, used to spot a key being released.
	/// </summary>
	private float prevHorizontal;
	private float space;
	/// <summary>
	/// Target steering in the slow tilt branch, which steerInput moves towards at 5 units per
	/// second.
	/// </summary>
	private float fDesiredHorizontal;
	/// <summary>
	/// Set to 1 by a tap on the gyro reset button and handled later in the same Update.
	/// </summary>
	private float gyroreset;
	/// <summary>
	/// Grows every frame a steering key is held, and is added to steerInput, so keyboard steering
	/// speeds up the longer the key is down.
	/// </summary>
	private float fButtonMultiplier;
	private float fGyroPos;
	/// <summary>
	/// Accelerometer x value taken at the last gyro reset; tilt is measured relative to it.
	/// </summary>
	private float fGyroNullPos;
	/// <summary>
	/// Seconds left to show the gyro reset texts; one second after each reset.
	/// </summary>
	private float fCountdown;
	/// <summary>
	/// Seconds the car has spent off its wheels; it returns to 0 whenever the car is upright.
	/// </summary>
	private float fGameWillBeEndTimer;
	/// <summary>
	/// Angular speed from the previous off-wheels frame, used to judge whether the wreck has
	/// settled.
	/// </summary>
	private float lastAngularVelocity;
	
	[Space(10)]
    public AudioClip[] clickSounds;
    /// <summary>
    /// Optional material whose "_Intensity" is set to 1 while the handbrake is on and to 0
    /// otherwise.
    /// </summary>
    public Material brakeLights;

	[Header("Test Quality Levels (1,2,3,4)")]
	public int TestQualityMode = GlobalScript.iQualityMode;
	
	[Header("Enable or Disable Fog")]
    public bool EnableFogMode = true;
	
	/// <summary>
	/// Optional; when set, Start logs the level and quality as a screen name, except in the editor.
	/// </summary>
	public GoogleAnalyticsV4 googleAnalytics;
	
	private GameObject iLoadingGrass;
	private GameObject iStripeLoading;
	private GameObject iExitingGrass;
	private GameObject iWindowBackground;
	private GameObject iStripeLoadingBackground;
	private GameObject iGUI;

	//=================================================
    private void Awake()  
    {
		if(Application.platform == RuntimePlatform.Android)
		{
			// Scales steering sensitivity and the strip's pixel offset to the device width; other
			// platforms keep 1.
			fSteeringWheel = Screen.width / 1024.0f;
		}
		
		// All five components must be on this GameObject; Update, SetInputMode and the camera
		// getters use them without null checks.
		m_CarControl = GetComponent<CarControl>();
		m_CarDamage = GetComponent<CarDamage>();	
		m_CarCameras = GetComponent<CarCameras>();
		m_CarSound = GetComponent<CarSound>();
		m_CarVisuals = GetComponent<CarVisuals>();
		
		iDriverMesh = GameObject.Find("driver");
		
		iFlame = GameObject.Find("Flame");
		// Hides the flame at load; FlameON shows it again when the car is wrecked.
		FlameOFF();
		
		iSmokeL = GameObject.Find("smokeParticleL");
		iSmokeR = GameObject.Find("smokeParticleR");
		
		// Set before the first SetScreenRatio call below, because that call reads it. Example:
		// 1920x1080 gives 1920/1080 ≈ 1.778, so ratio ≈ 1.665665 / 1.778 ≈ 0.937, and every GUI
		// object's x scale shrinks by about 6%.
		screenRatio = 1.665665f / ((float)Screen.width / (float)Screen.height);
		
		// Each lookup below must find its object: GameObject.Find returns null for a missing name,
		// and the next line would then throw.
		iButton_Forward = GameObject.Find("xForward");
		iButton_Forward.guiTexture.enabled = true;
		SetScreenRatio(iButton_Forward);
		
		iButton_Back = GameObject.Find("xBack");
		iButton_Back.guiTexture.enabled = true;
		SetScreenRatio(iButton_Back);
		
		iButton_HandBrake = GameObject.Find("xHandBrake");
		iButton_HandBrake.guiTexture.enabled = true;
		SetScreenRatio(iButton_HandBrake);
		
		iButton_Left = GameObject.Find("xLeft");
		iButton_Left.guiTexture.enabled = true;
		SetScreenRatio(iButton_Left);
		
		iButton_Right = GameObject.Find("xRight");
		iButton_Right.guiTexture.enabled = true;
		SetScreenRatio(iButton_Right);
		
		iButton_LeftRight = GameObject.Find("xLeftRight");
		iButton_LeftRight.guiTexture.enabled = true;
		SetScreenRatio(iButton_LeftRight);
		
		iButton_ExitSign = GameObject.Find("xExitSign");
		iButton_ExitSign.guiTexture.enabled = true;
		SetScreenRatio(iButton_ExitSign);
		
		iButton_Repair = GameObject.Find("xRepair");
		iButton_Repair.guiTexture.enabled = true;
		SetScreenRatio(iButton_Repair);
		
		iButton_GyroResetG = GameObject.Find("xGyroResetG");
		iButton_GyroResetG.guiTexture.enabled = true;
		SetScreenRatio(iButton_GyroResetG);
		
		iButton_Camera = GameObject.Find("xCamera");
		iButton_Camera.guiTexture.enabled = true;
		SetScreenRatio(iButton_Camera);
		
		iButton_Settings = GameObject.Find("xSettings");
		iButton_Settings.guiTexture.enabled = true;
		SetScreenRatio(iButton_Settings);
		
		iButton_ChangeQuality = GameObject.Find("xChangeQuality");
		// The quality and controls buttons start hidden; SetSettings shows them when the settings
		// panel opens.
		iButton_ChangeQuality.guiTexture.enabled = false;
		SetScreenRatio(iButton_ChangeQuality);
		
		iButton_ChangeControls = GameObject.Find("xChangeControls");
		iButton_ChangeControls.guiTexture.enabled = false;
		SetScreenRatio(iButton_ChangeControls);
		
		iButton_ForwardG = GameObject.Find("xForwardG");
		iButton_ForwardG.guiTexture.enabled = true;
		SetScreenRatio(iButton_ForwardG);
		
		iButton_BackG = GameObject.Find("xBackG");
		iButton_BackG.guiTexture.enabled = true;
		SetScreenRatio(iButton_BackG);
		
		iButton_HandBrakeG = GameObject.Find("xHandBrakeG");
		iButton_HandBrakeG.guiTexture.enabled = true;
		SetScreenRatio(iButton_HandBrakeG);
		
		iRepairingText = GameObject.Find("xRepairingText");
		iRepairingText.guiText.enabled = false;
		SetScreenRatio(iRepairingText);
		
		iGyroReset1Text = GameObject.Find("xGyroReset1Text");
		iGyroReset1Text.guiText.enabled = false;
		SetScreenRatio(iGyroReset1Text);
		
		iGyroReset2Text = GameObject.Find("xGyroReset2Text");
		iGyroReset2Text.guiText.enabled = false;
		SetScreenRatio(iGyroReset2Text);
		
		iSettingsText = GameObject.Find("xSettingsText");
		iSettingsText.guiText.enabled = false;
		SetScreenRatio(iSettingsText);
		
		iShadowsText = GameObject.Find("xShadowsText");
		iShadowsText.guiText.enabled = false;
		SetScreenRatio(iShadowsText);
		
		iLQText = GameObject.Find("xLQText");
		iLQText.guiText.enabled = false;
		SetScreenRatio(iLQText);
		
		iMQText = GameObject.Find("xMQText");
		iMQText.guiText.enabled = false;
		SetScreenRatio(iMQText);
		
		iHQText = GameObject.Find("xHQText");
		iHQText.guiText.enabled = false;
		SetScreenRatio(iHQText);
		
		iOFFText = GameObject.Find("xOFFText");
		iOFFText.guiText.enabled = false;
		SetScreenRatio(iOFFText);
		
		iGyroscopeText = GameObject.Find("xGyroscopeText");
		// On screens narrower than 1.4:1 the gyroscope label is replaced by a shorter word.
		if((float)Screen.width / (float)Screen.height < 1.4f)
		{
			iGyroscopeText.GetComponent<GUIText>().text = "GYRO";
		}
		iGyroscopeText.guiText.enabled = false;
		SetScreenRatio(iGyroscopeText);
		
		iButtonsText = GameObject.Find("xButtonsText");
		iButtonsText.guiText.enabled = false;
		SetScreenRatio(iButtonsText);
		
		// The gold popup texts are not passed to SetScreenRatio, so they keep their scale.
		iShowGoldText = GameObject.Find("xShowGoldText");
		iShowGoldText.guiText.enabled = false;
		
		iShowGoldShadowText = GameObject.Find("xShowGoldTextShadow");
		iShowGoldShadowText.guiText.enabled = false;
		
		iGameOver = GameObject.Find("xGameOver");
		iGameOver.guiTexture.enabled = false;
		SetScreenRatio(iGameOver);
		
		iCongratulations = GameObject.Find("xCongratulations");
		iCongratulations.guiTexture.enabled = false;
		SetScreenRatio(iCongratulations);
		
		iLoading = GameObject.Find("xLoading");
		iLoading.guiTexture.enabled = false;
		SetScreenRatio(iLoading);
		
		iExiting = GameObject.Find("xExiting");
		iExiting.guiTexture.enabled = false;
		SetScreenRatio(iExiting);
		
		iLoadingGrass = GameObject.Find("xLoadingGrass");
		// Full-screen loading and exiting backdrops stay hidden until GUI_Loading_Window,
		// GUI_Exiting_Window or a quality change shows them.
		iLoadingGrass.gameObject.renderer.enabled = false;
		
		iStripeLoading = GameObject.Find("xStripeLoading");
		iStripeLoading.gameObject.renderer.enabled = false;
		
		iExitingGrass = GameObject.Find("xExitingGrass");
		iExitingGrass.gameObject.renderer.enabled = false;
		
		iWindowBackground = GameObject.Find("xWindowBackground");
		iWindowBackground.gameObject.renderer.enabled = false;
		
		iStripeLoadingBackground = GameObject.Find("xStripeLoadingBackground");
		iStripeLoadingBackground.gameObject.renderer.enabled = false;
		
		iGUI = GameObject.Find("GUI");
		// The root GUI object; the quality switch and the exit windows hide it.
		iGUI.gameObject.SetActive(true);
		
		iCar_StopLightL = GameObject.Find("BackStopLightL");
		iCar_StopLightL.renderer.enabled = false;
		
		iCar_StopLightR = GameObject.Find("BackStopLightR");
		iCar_StopLightR.renderer.enabled = false;
		
		// Must come after the component and button lookups, because SetInputMode writes to
		// m_CarControl and toggles the button textures.
		SetInputMode();
	}
	
	//=================================================
	private void Start()
	{
		// Keeps the screen awake during play, since tilt and held buttons may go long without a
		// touch.
		Screen.sleepTimeout = (int)SleepTimeout.NeverSleep; 

		GlobalScript.fLevelStartTime = Time.time;

		startTime = (int)Time.time;
		
		//Reset global variables
		GlobalScript.bGameStarted = false;
		GlobalScript.bGamePaused = false;
		GlobalScript.bGameOver = false;
		GlobalScript.iGameOverTime = 0; 
		GlobalScript.bGameComplete = false;
		GlobalScript.bShowTable = false;
		GlobalScript.bGameExit = false;
		GlobalScript.xShowAd = false;
		GlobalScript.bNewBestTime = false;
		GlobalScript.bGameTimeIsUp = false;
		GlobalScript.iLevelRank = 1;
		GlobalScript.bVehicleInTheWater = false;

		GlobalScript.bGameStarted = true;

		// Hides the banner ads during play; they come back through
		// ShowTheBannerAdAndRefreshInterstitial when the run ends or the player exits.
		if(Application.platform == RuntimePlatform.Android)
		{
			if(GlobalScript.bStartAppBanner)
			{
				StartApp.StartAppWrapper.removeBanner(StartApp.StartAppWrapper.BannerPosition.BOTTOM);
				Prime31.AdMobAndroid.hideBanner(true);
			}
			else
			{
				Prime31.AdMobAndroid.hideBanner(true);
			}
		}
		
		// Starts loading an interstitial early so it is ready by the time the run ends.
		RefreshInterstitialAd();
		
		if (googleAnalytics && Application.platform != RuntimePlatform.WindowsEditor && Application.platform != RuntimePlatform.OSXEditor)
		{
			googleAnalytics.LogScreen("EOR-" + GlobalScript.sCurrentLevel + "-Q" + GlobalScript.iQualityMode);
		}

		print("EOR-" + GlobalScript.sCurrentLevel + "-Q" + GlobalScript.iQualityMode);
		
		// The stored mode number is used directly as the quality level index;
		// SetCamerasFarClipPlane then applies the matching view distance, terrain and fog
		// settings.
		QualitySettings.SetQualityLevel(GlobalScript.iQualityMode);

		SetCamerasFarClipPlane();
	}
	
	
    //=================================================
    private void FixedUpdate()
    {
		// Copies the shared water flag to the visuals each physics step.
		if(GlobalScript.bVehicleInTheWater)
		{
			m_CarVisuals.isInWater = true;
		}
		else
		{
			m_CarVisuals.isInWater = false;
		}
		
		// Runs one step after ChangeQualityMode, because iPreviousQualityMode was set to -1, and
		// also runs if the level changes elsewhere; it hides the loading stripe and brings the GUI
		// back.
		if(iPreviousQualityMode != QualitySettings.GetQualityLevel())
		{
			print("QualitySettings.GetQualityLevel(): " + QualitySettings.GetQualityLevel());
			
			iPreviousQualityMode = QualitySettings.GetQualityLevel();
			
			iStripeLoading.gameObject.renderer.enabled = false;
			
			iStripeLoadingBackground.gameObject.renderer.enabled = false;
			
			iGUI.gameObject.SetActive(true);
		}
		
		// First step of the switch: show the loading stripe, hide the GUI and start the timer. The
		// level changes only after the delay below.
		if(bChangingQualityMode)
		{			
			iStripeLoading.gameObject.renderer.enabled = true;
			
			iGUI.gameObject.SetActive(false);
			
			bChangingQualityMode = false;
			
			qualityTime = Time.time;
			
			qualityTimer = true;
		}
			
		if(qualityTimer)
		{
			float fQualityTimer = 0.45f;
			
			// Quality level 4 waits 0.65 s instead of 0.45 s before switching.
			if(QualitySettings.GetQualityLevel() == 4)
			{
				fQualityTimer = 0.65f;
			}
			
			if(Time.time - qualityTime > fQualityTimer)
			{
				qualityTimer = false;
				
				ChangeQualityMode();
				
				// Forces a mismatch with the new level so the block above restores the GUI on the
				// next physics step.
				iPreviousQualityMode = -1;

			}
		}
		
		// Takes over a request from elsewhere only when no popup is running, so a second request
		// during a popup is cleared only once this one has ended.
		if(!bShowGoldText)
		{
			if(GlobalScript.bShowGoldText)
			{
				GlobalScript.bShowGoldText = false;
				
				bShowGoldText = true;
				
				fShowGoldStartTime = Time.time;
			}
		}
		
		if(bShowGoldText)
		{			
			// Counts the displayed gold up by one each physics step while the popup is visible,
			// stopping at nGoldMaxScore.
			if(GlobalScript.nGoldScore < GlobalScript.nGoldMaxScore)
			{
				GlobalScript.nGoldScore = GlobalScript.nGoldScore + 1;
			}
			
			GlobalScript.sGoldText = GlobalScript.nGoldScore + " Gold";
			
			iShowGoldText.guiText.text = GlobalScript.sGoldText;
			iShowGoldText.guiText.enabled = true;
			
			iShowGoldShadowText.guiText.text = GlobalScript.sGoldText;
			iShowGoldShadowText.guiText.enabled = true;
			
			// Visible for three seconds from the latch; after that the else branch hides both
			// texts.
			if(Time.time - fShowGoldStartTime > 3.0f)
			{
				bShowGoldText = false;
			}
		}
		else
		{
			iShowGoldText.guiText.enabled = false;
			
			iShowGoldShadowText.guiText.enabled = false;
		}
    }	
	
	void Update ()
	{	   
		fSpeed = rigidbody.velocity.magnitude;

		// Speed along the car's own forward axis: positive when driving forward, negative when
		// reversing. The "back" controls below treat more than 3 as braking rather than reversing.
		dirSpeed = transform.InverseTransformDirection(rigidbody.velocity).z;
		
		if(GlobalScript.iInputMode == 2) // Gyroscope
		{
			if(!GlobalScript.bGameOver)
			{
				// Tilt relative to the calibrated neutral, clamped to ±0.5. Example: raw 0.3 with
				// neutral 0.1 gives 0.2.
				fGyroPos = Input.acceleration.x - fGyroNullPos;
				
				if(fGyroPos > 0.5f)
				{
					fGyroPos = 0.5f;
				}
				else if(fGyroPos < -0.5f)
				{
					fGyroPos = -0.5f;
				}

				if(m_CarCameras.m_currentFixedCam == -1)
				{
					// Chase-camera tilt steering: steer = pos * 5 / ((0.9 - |pos|) * speed). At
					// speed 10 and pos 0.2 that is 0.2*5/(0.7*10) ≈ 0.14. Below speed 3 the speed
					// term is pinned at 6, so nothing divides by zero, and |pos| is capped at 0.5
					// so the inner divisor stays positive.
					m_CarControl.steerInput = (fGyroPos / ((rigidbody.velocity.magnitude < 3 ? 6 : rigidbody.velocity.magnitude) / (5.0f / (0.9f - Mathf.Abs(fGyroPos)))));
				}
				else if(rigidbody.velocity.magnitude > 20.0f && Mathf.Abs(fGyroPos) < 0.25f)
				{
					m_CarControl.steerInput = (fGyroPos / 4.0f);
				}
				else if(rigidbody.velocity.magnitude > 10.0f && Mathf.Abs(fGyroPos) < 0.25f)
				{
					
					m_CarControl.steerInput = (fGyroPos / 1.5f);
				}
				else
				{
					// Slow or strong-tilt case: the target is ±500·tilt⁴ with the sign of the
					// tilt. Tilt 0.2 gives 0.8, and 0.25 gives about 1.95, so steerInput reaches
					// the ±1 clamp.
					if(fGyroPos < 0)
					{
						fDesiredHorizontal = (Mathf.Pow(fGyroPos, 4.0f) * -500);
					}
					else
					{
						fDesiredHorizontal = (Mathf.Pow(fGyroPos, 4.0f) * 500);
					}
					
					
					// steerInput moves towards the target at 5 units per second instead of jumping
					// to it, and stays within ±1.
					if(fDesiredHorizontal > m_CarControl.steerInput)
					{
						m_CarControl.steerInput = m_CarControl.steerInput + (Time.deltaTime * 5.0f);

						if(m_CarControl.steerInput > 1)
						{
							m_CarControl.steerInput = 1;
						}
					}
					
					if(fDesiredHorizontal < m_CarControl.steerInput)
					{
						m_CarControl.steerInput = m_CarControl.steerInput - (Time.deltaTime * 5.0f);

						if(m_CarControl.steerInput < -1)
						{
							m_CarControl.steerInput = -1;
						}
					}
					
					// Only an exactly zero tilt gives a zero target; steering then also decays by
					// 10% per frame.
					if(fDesiredHorizontal == 0)
					{
						m_CarControl.steerInput = m_CarControl.steerInput * 0.9f;
					}
				}
			}
			else
			{
				// After game over, tilt is ignored and steering decays by 10% per frame.
				m_CarControl.steerInput = m_CarControl.steerInput * 0.9f;
			}
		}
		
		// Every touch is checked against every button in each phase, and later assignments win. A
		// touch on both Back and HandBrake leaves the handbrake state.
		for (int i = 0; i < Input.touchCount; i++)
		{
			if (Input.GetTouch(i).phase == TouchPhase.Began)
			{	
				if(!GlobalScript.bGameOver)
				{
					if(GlobalScript.iInputMode == 1) // Buttons
					{
						if(iButton_Forward.guiTexture.HitTest(Input.GetTouch(i).position))
						{
							vertical = 1.0f;
							
							iButton_Forward.guiTexture.color = TapColor;
						}
						
						// Back reverses, unless the car moves forward faster than 3; then it
						// applies the handbrake with no motor, so the car stops first.
						if(iButton_Back.guiTexture.HitTest(Input.GetTouch(i).position))
						{
							vertical = -1.0f;
							
							space = 0.0f;
							
							iButton_Back.guiTexture.color = TapColor;
							
							if(dirSpeed > 3.0f)
							{
								space = 1.0f; 
								vertical=0;
							}
						}
						
						// Touching the steering strip only arms slide steering; the steering
						// itself changes in the Moved phase.
						if(iButton_LeftRight.guiTexture.HitTest(Input.GetTouch(i).position)) // Left/Right
						{
							horizontal = 1.0f;
							
							bSlide = true;
							
							iButton_LeftRight.guiTexture.color = SWheelColor;
						}
						
						if(iButton_HandBrake.guiTexture.HitTest(Input.GetTouch(i).position))
						{
							space = 1.0f;
							vertical=0;
							
							iButton_HandBrake.guiTexture.color = TapColor;
						}
						
						// Repair fires once, when the touch begins; the Stationary and Ended
						// phases only reset its colour.
						if(iButton_Repair.guiTexture.HitTest(Input.GetTouch(i).position))
						{
							playClickSound();
							m_CarDamage.DoBounce();
							
							iButton_Repair.guiTexture.color = TapColor;
						}
					}
					
					if(GlobalScript.iInputMode == 2) // Gyroscope
					{
						if(iButton_ForwardG.guiTexture.HitTest(Input.GetTouch(i).position))
						{
							vertical = 1.0f;
							
							iButton_ForwardG.guiTexture.color = TapColor;
						}
						
						if(iButton_BackG.guiTexture.HitTest(Input.GetTouch(i).position))
						{
							vertical = -1.0f;
							
							space = 0.0f;
							
							iButton_BackG.guiTexture.color = TapColor;
							
							if(dirSpeed > 3.0f)
							{
								space = 1.0f; 
								vertical=0;
							}
						}
						
						if(iButton_HandBrakeG.guiTexture.HitTest(Input.GetTouch(i).position))
						{
							space = 1.0f;
							vertical=0;
							
							iButton_HandBrakeG.guiTexture.color = TapColor;
						}
						
						if(iButton_GyroResetG.guiTexture.HitTest(Input.GetTouch(i).position))
						{
							playClickSound();
							gyroreset = 1.0f;
							
							iButton_GyroResetG.guiTexture.color = TapColor;
						}
					}

					// The camera and settings buttons work in both input modes.
					if(iButton_Camera.guiTexture.HitTest(Input.GetTouch(i).position))
					{
						playClickSound();
						m_CarCameras.Next();
						
						CheckDriverVisibility();
						
						iButton_Camera.guiTexture.color = TapColor;
					}
					
					if(iButton_Settings.guiTexture.HitTest(Input.GetTouch(i).position))
					{
						playClickSound();
						ChangeSettings();
						
						iButton_Settings.guiTexture.color = TapColor;
					}
					
					if(bSettings)
					{	
						if(iButton_ChangeControls.guiTexture.HitTest(Input.GetTouch(i).position))
						{
							playClickSound();
							ChangeInputMode();
							
							iButton_ChangeControls.guiTexture.color = TapColor;
						}
						
						if(iButton_ChangeQuality.guiTexture.HitTest(Input.GetTouch(i).position))
						{
							playClickSound();
							// The switch is deferred to FixedUpdate, which shows the loading
							// stripe before the level changes.
							bChangingQualityMode = true;
							
							iButton_ChangeQuality.guiTexture.color = TapColor;
						}
					}
				}
				
				// The exit sign also works after game over. The ad runs here only for a live run,
				// because game over has already called xShowAd; then scene 1 loads at once.
				if(iButton_ExitSign.guiTexture.HitTest(Input.GetTouch(i).position))
				{
					playClickSound();
					
					iButton_ExitSign.guiTexture.color = WhiteColor;
					
					GUI_Exiting_Window();
					
					if(!GlobalScript.bGameOver)
					{
						ShowAd();
					}
					
					Application.LoadLevel(1);
				}
				
				// After the run ends, the result image acts as a button. A tap shows the loading
				// backdrop, and the scene loads when the touch ends.
				if(GlobalScript.bGameOver)
				{
					if(GlobalScript.bGameComplete)
					{
						if(iCongratulations.guiTexture.HitTest(Input.GetTouch(i).position))
						{
							playClickSound();
							
							iButton_ExitSign.guiTexture.color = WhiteColor;
		
							GUI_Loading_Window();
						}							
					}
					else
					{
						if(iGameOver.guiTexture.HitTest(Input.GetTouch(i).position))
						{
							playClickSound();
							
							iButton_ExitSign.guiTexture.color = WhiteColor;
		
							GUI_Loading_Window();
						}
					}
				}			
			}
			
			// A held touch keeps reasserting its button every frame, because the no-touch reset
			// below clears everything once all fingers lift.
			if (Input.GetTouch(i).phase == TouchPhase.Stationary)
			{	
				if(!GlobalScript.bGameOver)
				{
					if(GlobalScript.iInputMode == 1) // Buttons
					{
						if(iButton_Forward.guiTexture.HitTest(Input.GetTouch(i).position))
						{
							vertical = 1.0f;
							
							iButton_Forward.guiTexture.color = TapColor;
						}
						
						if(iButton_Back.guiTexture.HitTest(Input.GetTouch(i).position))
						{
							// Lowers vertical by one; the sign snap further down turns any
							// negative result into -1.
							vertical--;
							space = 0.0f;
							
							iButton_Back.guiTexture.color = TapColor;
							
							if(dirSpeed>3)
							{
								space = 1.0f; 
								vertical=0;
							}
						}
						
						if(iButton_LeftRight.guiTexture.HitTest(Input.GetTouch(i).position)) // Left/Right
						{
							horizontal = 1.0f;
							
							bSlide=true;
							
							iButton_LeftRight.guiTexture.color = SWheelColor;
						}
						
						if(iButton_HandBrake.guiTexture.HitTest(Input.GetTouch(i).position))
						{
							space = 1.0f;
							
							iButton_HandBrake.guiTexture.color = TapColor;
						}
						
						if(iButton_Repair.guiTexture.HitTest(Input.GetTouch(i).position))
						{
							iButton_Repair.guiTexture.color = ButtonColor;
						}
					}
					
					if(GlobalScript.iInputMode == 2) // Gyroscope
					{
						if(iButton_ForwardG.guiTexture.HitTest(Input.GetTouch(i).position))
						{
							vertical = 1.0f;
							
							iButton_ForwardG.guiTexture.color = TapColor;
						}
						
						if(iButton_BackG.guiTexture.HitTest(Input.GetTouch(i).position))
						{
							vertical = -1.0f;
							
							space = 0.0f;
							
							iButton_BackG.guiTexture.color = TapColor;
							
							if(dirSpeed>3)
							{
								space = 1.0f; 
								vertical=0;
							}
						}
						
						if(iButton_HandBrakeG.guiTexture.HitTest(Input.GetTouch(i).position))
						{
							space = 1.0f;
							
							iButton_HandBrakeG.guiTexture.color = TapColor;
						}
						
						if(iButton_GyroResetG.guiTexture.HitTest(Input.GetTouch(i).position))
						{
							iButton_GyroResetG.guiTexture.color = TapColor;
						}
					}
				}
			}
			
			// Slide steering. Each horizontal drag adds deltaX / (41·w + 5·speed·w − fSlider) to
			// steerInput, with w = fSteeringWheel.
			if (Input.GetTouch(i).phase == TouchPhase.Moved && bSlide)
			{	
    			if(!GlobalScript.bGameOver)
				{
					if(GlobalScript.iInputMode == 1) // Buttons
					{
						if(iButton_LeftRight.guiTexture.HitTest(Input.GetTouch(i).position))
						{
							iButton_Left.guiTexture.color = ButtonColor;
							iButton_Right.guiTexture.color = ButtonColor;
							
							horizontal = 1.0f;
							
							// With w = 1, speed 10 and steer 0.5: fSlider = 0.5·40 = 20, divisor =
							// 41 + 50 − 20 = 71, so a 14-pixel drag adds about 0.2. Near zero
							// steer, fSlider is 1 and the divisor is 40 + 5·speed.
							fSlider = 1.0f;
							if(Mathf.Abs(m_CarControl.steerInput) > 0.01f)
							{
								fSlider = Mathf.Abs(m_CarControl.steerInput) * 40.0f * fSteeringWheel;
							}
							
							m_CarControl.steerInput += Input.GetTouch(i).deltaPosition.x / ((41.0f * fSteeringWheel) + (Mathf.Abs(rigidbody.velocity.magnitude) * 5.0f * fSteeringWheel) - fSlider);
							
							if(m_CarControl.steerInput < -1)
							{
								m_CarControl.steerInput = -1;
							}
							
							if(m_CarControl.steerInput > 1)
							{
								m_CarControl.steerInput = 1;
							}
							
							// Values smaller than 0.01 snap to zero, so the steering centres
							// exactly.
							if(Mathf.Abs(m_CarControl.steerInput) < 0.01f)
							{
								m_CarControl.steerInput = 0.0f;
							}
						}
					}
				}
			}
			
			
			// Lifting a finger clears only the buttons that finger is over; a finger slid off a
			// button leaves it set until the no-touch reset.
			if (Input.GetTouch(i).phase == TouchPhase.Ended)
			{	
				if(!GlobalScript.bGameOver)
				{
					if(GlobalScript.iInputMode == 1) // Buttons
					{
						if(iButton_Forward.guiTexture.HitTest(Input.GetTouch(i).position))
						{
							vertical = 0.0f;
							
							iButton_Forward.guiTexture.color = ButtonColor;
						}
						
						if(iButton_Back.guiTexture.HitTest(Input.GetTouch(i).position))
						{
							vertical = 0.0f;
							
							iButton_Back.guiTexture.color = ButtonColor;
							
							if(dirSpeed > 3.0f)
							{
								space = 0.0f; 
								vertical = 0.0f;
							}
						}
						
						if(iButton_LeftRight.guiTexture.HitTest(Input.GetTouch(i).position))
						{
							horizontal = 0.0f;
							
							bSlide=false;
							
							iButton_LeftRight.guiTexture.color = SWheelColor;
						}
						
						if(iButton_HandBrake.guiTexture.HitTest(Input.GetTouch(i).position))
						{
							space = 0.0f;
							
							iButton_HandBrake.guiTexture.color = ButtonColor;
						}
						
						if(iButton_Repair.guiTexture.HitTest(Input.GetTouch(i).position))
						{
							iButton_Repair.guiTexture.color = ButtonColor;
						}
					}
					
					if(GlobalScript.iInputMode == 2) // Gyroscope
					{
						if(iButton_ForwardG.guiTexture.HitTest(Input.GetTouch(i).position))
						{
							vertical = 0.0f;
							
							iButton_ForwardG.guiTexture.color = ButtonColor;
						}
						
						if(iButton_BackG.guiTexture.HitTest(Input.GetTouch(i).position))
						{
							vertical = 0.0f;
							
							iButton_BackG.guiTexture.color = ButtonColor;
							
							if(dirSpeed > 3.0f)
							{
								space = 0.0f; 
								vertical=0;
							}
						}
						
						if(iButton_HandBrakeG.guiTexture.HitTest(Input.GetTouch(i).position))
						{
							space = 0.0f;
							
							iButton_HandBrakeG.guiTexture.color = ButtonColor;
						}
						
						if(iButton_GyroResetG.guiTexture.HitTest(Input.GetTouch(i).position))
						{
							iButton_GyroResetG.guiTexture.color = ButtonColor;
						}
					}
					
					if(iButton_Camera.guiTexture.HitTest(Input.GetTouch(i).position))
					{
						iButton_Camera.guiTexture.color = ButtonColor;
					}
					
					if(iButton_Settings.guiTexture.HitTest(Input.GetTouch(i).position) && !bSettings)
					{
						iButton_Settings.guiTexture.color = ButtonColor;
					}
					
					if(iButton_ChangeControls.guiTexture.HitTest(Input.GetTouch(i).position))
					{
						iButton_ChangeControls.guiTexture.color = ButtonColor;
					}
					
					if(iButton_ChangeQuality.guiTexture.HitTest(Input.GetTouch(i).position))
					{
						iButton_ChangeQuality.guiTexture.color = ButtonColor;
					}
				}
				
				// Lifting off the exit sign only shows the exiting backdrop; the scene already
				// started loading when the touch began.
				if(iButton_ExitSign.guiTexture.HitTest(Input.GetTouch(i).position))
				{					
					iButton_ExitSign.guiTexture.color = WhiteColor;

					GUI_Exiting_Window();
				}
				
				if(GlobalScript.bGameOver)
				{
					if(GlobalScript.bGameComplete)
					{
						// Lifting off the result image shows the loading backdrop and loads scene
						// 1.
						if(iCongratulations.guiTexture.HitTest(Input.GetTouch(i).position))
						{	
							iButton_ExitSign.guiTexture.color = WhiteColor;
		
							GUI_Loading_Window();
							
							Application.LoadLevel(1);
						}							
					}
					else
					{
						if(iGameOver.guiTexture.HitTest(Input.GetTouch(i).position))
						{
							iButton_ExitSign.guiTexture.color = WhiteColor;
		
							GUI_Loading_Window();
							
							Application.LoadLevel(1);
						}
					}
				}	
			}
		}
				
		// With no fingers down, or after game over, every drive input and button tint returns to
		// idle. This overrides anything the touch loop set while the game is over.
		if(Input.touchCount == 0 || GlobalScript.bGameOver) // Reset colors...
		{
			vertical = 0.0f;

			iButton_Forward.guiTexture.color = ButtonColor;
			iButton_Back.guiTexture.color = ButtonColor;
			iButton_ForwardG.guiTexture.color = ButtonColor;
			iButton_BackG.guiTexture.color = ButtonColor;
			
			horizontal = 0.0f;

			iButton_Left.guiTexture.color = ButtonColor;
			iButton_Right.guiTexture.color = ButtonColor;
			
			iButton_LeftRight.guiTexture.color = SWheelColor;
			
			bSlide=false;
			
			space = 0.0f;

			iButton_HandBrake.guiTexture.color = ButtonColor;
			iButton_HandBrakeG.guiTexture.color = ButtonColor;

			iButton_Repair.guiTexture.color = ButtonColor;
			
			iButton_Camera.guiTexture.color = ButtonColor;

			iButton_ChangeControls.guiTexture.color = ButtonColor;
			
			iButton_GyroResetG.guiTexture.color = ButtonColor;
		}
		
		// Shows the result image until one of the exit windows sets bGameExit, which keeps it
		// hidden from then on.
		if(GlobalScript.bGameOver && !GlobalScript.bGameExit)
		{
			if(GlobalScript.bGameComplete)
			{
				iCongratulations.guiTexture.enabled = true;
			}
			
			if(!GlobalScript.bGameComplete)
			{
				iGameOver.guiTexture.enabled = true;
			}
		}
		
		if(m_CarDamage.m_doBounce)
		{
			iRepairingText.guiText.enabled = true;
		}
		else
		{
			iRepairingText.guiText.enabled = false;
		}
		
		// Calibrates tilt: the current accelerometer x becomes neutral, and the reset texts show
		// for one second.
		if(gyroreset == 1)
		{
			gyroreset = 0;
			
			fGyroNullPos = Input.acceleration.x;
			
			iGyroReset1Text.guiText.enabled = true;
			iGyroReset2Text.guiText.enabled = true;
			
			fCountdown = 1.0f;
		}
		
		if(fCountdown > 0)
		{
			fCountdown -= Time.deltaTime;
			
			// The texts hide on the frame the countdown drops below zero.
			if(fCountdown < 0)
			{
				iGyroReset1Text.guiText.enabled = false;
				iGyroReset2Text.guiText.enabled = false;
			}
		}

		// Editor test driving: forces button mode, hides the touch controls and reads the
		// Vertical, Horizontal and Jump axes instead.
		if(GlobalScript.bTestDriveWithKeyboard)
		{
			if(Application.platform == RuntimePlatform.WindowsEditor || Application.platform == RuntimePlatform.OSXEditor)
			{
				if(GlobalScript.iInputMode != 1) // Buttons
				{
					ChangeInputMode();
					
					iButton_Forward.guiTexture.enabled = false;
					iButton_Back.guiTexture.enabled = false;
					iButton_HandBrake.guiTexture.enabled = false;
					iButton_Left.guiTexture.enabled = false;
					iButton_Right.guiTexture.enabled = false;
					iButton_LeftRight.guiTexture.enabled = false;
				}
				
				vertical=0;
				horizontal=0;
				space=0;
	
				vertical = Input.GetAxis("Vertical");
				horizontal = Input.GetAxis("Horizontal");
				space = Input.GetAxis("Jump");	
				
				// Same rule as the Back button: pressing reverse while moving forward faster than
				// 3 becomes handbrake with no motor.
				if(dirSpeed>3 && space==0 && vertical<0)
				{
					vertical = 0;
					space = 1;
				}
			}
		}
		
		// No throttle before the level starts or after time runs out.
		if(!GlobalScript.bGameStarted || GlobalScript.bGameTimeIsUp)
		{
			vertical = 0.0f;
		}
		
		// Snaps vertical to -1, 0 or 1. Each branch clears CamSmoothFollow.followVelocity; only
		// the handbrake block below sets it true.
		if(vertical > 0) // Not to flip smoothly on the back
		{
			vertical = 1;
			CamSmoothFollow.followVelocity = false;
		}
		
		if(vertical < 0)
		{
			vertical = -1;
			CamSmoothFollow.followVelocity = false;
		}
		
		if(vertical == 0)
		{
			vertical = 0;
			CamSmoothFollow.followVelocity = false;
		}
		
		if(GlobalScript.bTestDriveWithKeyboard)
		{
			if(Application.platform == RuntimePlatform.WindowsEditor || Application.platform == RuntimePlatform.OSXEditor)
			{
				if(GlobalScript.iInputMode == 1)
				{
					// When the axis magnitude falls, as it does while a key is released, it counts
					// as zero, so the steering starts recentring at once.
					if(Mathf.Abs(prevHorizontal) > Mathf.Abs(horizontal))
					{
						horizontal = 0;
					}
				
					if(horizontal > 0)
					{
						// The ramp grows by (0.001 + dt) / speed each frame. At speed 20 and dt
						// 0.016 that is about 0.00085 per frame. At speed 0 the float division
						// gives infinity, and the clamp sets steering to ±1.
						fButtonMultiplier = fButtonMultiplier + (0.001f + Time.deltaTime) / (rigidbody.velocity.magnitude * 1.0f);
						
						m_CarControl.steerInput = m_CarControl.steerInput + fButtonMultiplier;

						if(m_CarControl.steerInput > 1)
						{
							m_CarControl.steerInput = 1;
						}
					}
					
					if(horizontal < 0)
					{
						fButtonMultiplier = fButtonMultiplier + (0.001f + Time.deltaTime) / (rigidbody.velocity.magnitude * 1.0f);
						
						m_CarControl.steerInput = m_CarControl.steerInput - fButtonMultiplier;

						if(m_CarControl.steerInput < -1)
						{
							m_CarControl.steerInput = -1;
						}
					}
					
					// On release, the ramp restarts from a small value and steering shrinks to 45%
					// per frame.
					if(horizontal == 0)
					{
						fButtonMultiplier = 0.005f;
						
						if(SpeedDrive)
						{
							fButtonMultiplier = 0.002f;
						}
						
						m_CarControl.steerInput = m_CarControl.steerInput * 0.45f;
					}
					
					prevHorizontal = horizontal;
				}
			}
		}
		
		// On a device in button mode, the steering strip slides sideways by steer·50·w pixels.
		// Steer 0.5 on a 2048-wide Android screen moves it 50 pixels.
		if(GlobalScript.iInputMode == 1 && Application.platform != RuntimePlatform.OSXEditor && Application.platform != RuntimePlatform.WindowsEditor)
		{
			iButton_LeftRight.guiTexture.pixelInset = new Rect(m_CarControl.steerInput * 50 * fSteeringWheel, 0, 0, 0);
			
			// With no steering touch, steering shrinks to 45% per frame and snaps to zero below
			// 0.01. From full lock that takes six frames, since 0.45⁶ ≈ 0.008.
			if(horizontal == 0)
			{
				m_CarControl.steerInput = m_CarControl.steerInput * 0.45f;
				
				
				if(Mathf.Abs(m_CarControl.steerInput) < 0.01f)
				{
					m_CarControl.steerInput = 0.0f;
				}
			}
		}

		// The gear is always forward; reversing comes from a negative motor input.
		m_CarControl.gearInput = 1;
		m_CarControl.motorInput = vertical;
		
		// When time runs out, the handbrake is held for the rest of the level.
		if(GlobalScript.bGameTimeIsUp)
		{
			space = 1.0f;
		}
		
		// Only exactly 1 lights the lamps. A partial keyboard Jump axis still reaches
		// handbrakeInput below, but leaves the lamps off.
		if(space==1) // Brake lights...
		{
			CamSmoothFollow.followVelocity=true;
			
			bBreak = true;

			iCar_StopLightL.renderer.enabled = true;
			
			iCar_StopLightR.renderer.enabled = true;
			
			if(brakeLights)
			{
				brakeLights.SetFloat("_Intensity",1.0f);
			}
		}
		else
		{
			CamSmoothFollow.followVelocity=false;
			
			bBreak = false;
			
			iCar_StopLightL.renderer.enabled = false;

			iCar_StopLightR.renderer.enabled = false;

			if(brakeLights)
			{
				brakeLights.SetFloat("_Intensity",0f);
			}
		}
		
		m_CarControl.handbrakeInput=space;
		
		// CarSound gets the same handbrake value as CarControl.
		m_CarSound.handbrakeInput=space; // Silenses the crazy handbrake sound...
	
		// Full brake once the run is over or time has run out.
		if(!GlobalScript.bGameOver && !GlobalScript.bGameTimeIsUp)
		{
			m_CarControl.brakeInput=0;
		}
		else
		{
			m_CarControl.brakeInput=1;
		}
		
		// After a crash ending, but not after a win or a timeout, the engine volumes fade by 7%
		// per frame.
		if(GlobalScript.bGameOver && !GlobalScript.bGameComplete && !GlobalScript.bGameTimeIsUp)
		{
			m_CarSound.engineAudioIdleVolume *= 0.93f;
			m_CarSound.engineAudioMaxVolume *= 0.93f;
		}
		
		if(!GlobalScript.bGameOver)
		{
			// iGameOverTime is counted elsewhere; reaching 3 ends the run with the wreck effects
			// and the end-of-run ad logic.
			if(GlobalScript.iGameOverTime >= 3)
			{
				GlobalScript.bGameOver = true;
				
				CamSmoothFollow.bGameOver = true;
				
				FlameON();
				
				xShowAd();
			}
			
			// The car counts as on its wheels when both roll (z) and pitch (x) are within 60
			// degrees of level, and that also resets the end timer.
			bool bOnWheels = false;
			
			if((300 < transform.rotation.eulerAngles.z && transform.rotation.eulerAngles.z < 360) || 
				(0 < transform.rotation.eulerAngles.z && transform.rotation.eulerAngles.z < 60) || 
				(-60 < transform.rotation.eulerAngles.z && transform.rotation.eulerAngles.z < 0))
			{
				if((300 < transform.rotation.eulerAngles.x && transform.rotation.eulerAngles.x < 361) || 
					(0 < transform.rotation.eulerAngles.x && transform.rotation.eulerAngles.x < 60) || 
					(-60 < transform.rotation.eulerAngles.x && transform.rotation.eulerAngles.x < 0))
				{
					fGameWillBeEndTimer = 0.0f;
					
					bOnWheels = true;
				}
			}
			
			// While the car is off its wheels: the timer runs, full brake is applied, and engine
			// RPM decays by 10% per frame.
			if(!bOnWheels)
			{
				fGameWillBeEndTimer = fGameWillBeEndTimer + Time.deltaTime;
				
				m_CarControl.brakeInput = 1f;
				
				m_CarSound.engineRPM = m_CarSound.engineRPM * 0.9f;
				
				// After 3 seconds off its wheels, the run ends only on a frame where angular speed
				// changed by less than 1 since the last frame, so a car still tumbling is given
				// more time.
				if(fGameWillBeEndTimer >= 3f)
				{
					if(Mathf.Abs(rigidbody.angularVelocity.magnitude - lastAngularVelocity) < 1.0f)
					{
						GlobalScript.bGameOver = true;
						
						CamSmoothFollow.bGameOver = true;
						
						FlameON();
						
						xShowAd();
					}
				}
				
				lastAngularVelocity = Mathf.Abs(rigidbody.angularVelocity.magnitude);
			}
		}

		// Lets other scripts request the end-of-run ad logic through a shared flag, which is
		// cleared after use.
		if(GlobalScript.xShowAd)
		{
			xShowAd();
			
			GlobalScript.xShowAd = false;
		}
		
		// On that store's Android build, the back key clears the game-over flags, shows the
		// loading backdrop, runs ShowAd and returns to scene 1.
		if(GlobalScript.SAMSUNG_APPSTORE && Application.platform == RuntimePlatform.Android)
		{
			if (Input.GetKey(KeyCode.Escape))
    		{
				iButton_ExitSign.guiTexture.color = TapColor;
				
				GlobalScript.bGameOver=false;
				
				GlobalScript.bGameComplete = false;
				
				GUI_Loading_Window();
				
				ShowAd();
			
				Application.LoadLevel(1);
			}
		}
	}
	
	/// <summary>
	/// Toggles the shared panel flag, then redraws the panel to match it.
	/// </summary>
	private void ChangeSettings()
	{
		bSettings = !bSettings;
		
		SetSettings();
	}
	
	/// <summary>
	/// Shows the settings panel with exactly one quality label for modes 1 to 4 and one input label
	/// for modes 1 and 2. Other mode values leave those labels as they were.
	/// </summary>
	private void SetSettings()
	{
		if(bSettings)
		{
			iButton_ChangeQuality.guiTexture.enabled = true;
			iButton_ChangeControls.guiTexture.enabled = true;
			iSettingsText.guiText.enabled = true;
			iShadowsText.guiText.enabled = true;
			
			if(GlobalScript.iQualityMode == 1)
			{
				iLQText.guiText.enabled  = false;
				iMQText.guiText.enabled = false;
				iHQText.guiText.enabled = false;
				iOFFText.guiText.enabled  = true;
			}
			
			if(GlobalScript.iQualityMode == 2)
			{
				iLQText.guiText.enabled = true;
				iMQText.guiText.enabled = false;
				iHQText.guiText.enabled = false;
				iOFFText.guiText.enabled  = false;
			}
			
			if(GlobalScript.iQualityMode == 3)
			{
				iLQText.guiText.enabled  = false;
				iMQText.guiText.enabled = true;
				iHQText.guiText.enabled = false;
				iOFFText.guiText.enabled  = false;
			}
			
			if(GlobalScript.iQualityMode == 4)
			{
				iLQText.guiText.enabled  = false;
				iMQText.guiText.enabled = false;
				iHQText.guiText.enabled = true;
				iOFFText.guiText.enabled  = false;
			}
			
			if(GlobalScript.iInputMode == 1)
			{
				iGyroscopeText.guiText.enabled = false;
				iButtonsText.guiText.enabled  = true;
			}
			
			if(GlobalScript.iInputMode == 2)
			{
				iGyroscopeText.guiText.enabled = true;
				iButtonsText.guiText.enabled  = false;
			}
			
			iButton_Settings.guiTexture.color = TapColor;
		}
		
		if(!bSettings)
		{
			iButton_ChangeQuality.guiTexture.enabled  = false;
			iButton_ChangeControls.guiTexture.enabled = false;
			iSettingsText.guiText.enabled  = false;
			iShadowsText.guiText.enabled  = false;
			iLQText.guiText.enabled  = false;
			iMQText.guiText.enabled = false;
			iHQText.guiText.enabled = false;
			iOFFText.guiText.enabled  = false;
			iGyroscopeText.guiText.enabled = false;
			iButtonsText.guiText.enabled  = false;
			
			iButton_Settings.guiTexture.color = ButtonColor;
		}
	}
	
	/// <summary>
	/// Cycles quality 1→2→3→4→1. The first time it leaves 3 in a run, bFirstChange sends it to 1
	/// instead of 4. Each step applies the level without its expensive changes, refreshes the
	/// labels, saves the mode and reapplies the view settings.
	/// </summary>
	private void ChangeQualityMode()
	{
		if(GlobalScript.iQualityMode == 1)
		{
			GlobalScript.iQualityMode = 2;
			QualitySettings.SetQualityLevel(GlobalScript.iQualityMode, false);
			
			SetSettings();
			
			PlayerPrefs.SetInt("iQualityMode", GlobalScript.iQualityMode);
			PlayerPrefs.Save();
			
			SetCamerasFarClipPlane();
		}
		else if(GlobalScript.iQualityMode == 2)
		{
			GlobalScript.iQualityMode = 3;
			QualitySettings.SetQualityLevel(GlobalScript.iQualityMode, false);
			
			SetSettings();
			
			PlayerPrefs.SetInt("iQualityMode", GlobalScript.iQualityMode);
			PlayerPrefs.Save();
			
			SetCamerasFarClipPlane();
		}
		else if(GlobalScript.iQualityMode == 3)
		{
			if(GlobalScript.bFirstChange)
			{
				GlobalScript.iQualityMode = 1;
				GlobalScript.bFirstChange = false;
			}
			else
			{
				GlobalScript.iQualityMode = 4;
			}
			
			QualitySettings.SetQualityLevel(GlobalScript.iQualityMode, false);
			
			SetSettings();
			
			PlayerPrefs.SetInt("iQualityMode", GlobalScript.iQualityMode);
			PlayerPrefs.Save();
			
			SetCamerasFarClipPlane();
		}
		else if(GlobalScript.iQualityMode == 4)
		{
			GlobalScript.iQualityMode = 1;
			QualitySettings.SetQualityLevel(GlobalScript.iQualityMode, false);
			
			SetSettings();
			
			PlayerPrefs.SetInt("iQualityMode", GlobalScript.iQualityMode);
			PlayerPrefs.Save();
			
			SetCamerasFarClipPlane();
		}
	}
	
	/// <summary>
	/// Toggles between buttons (1) and tilt (2), shows the matching controls, refreshes the panel
	/// and saves the choice. Any other value is left unchanged.
	/// </summary>
	private void ChangeInputMode()
	{
		if(GlobalScript.iInputMode == 1) // Buttons
		{
			GlobalScript.iInputMode = 2; // Gyroscope
			SetInputMode();
			SetSettings();
			
			PlayerPrefs.SetInt("iInputMode", GlobalScript.iInputMode);
			PlayerPrefs.Save();
		}
		else if(GlobalScript.iInputMode == 2)
		{
			GlobalScript.iInputMode = 1; // Buttons
			SetInputMode();
			SetSettings();
			
			PlayerPrefs.SetInt("iInputMode", GlobalScript.iInputMode);
			PlayerPrefs.Save();
		}
	}
	
	/// <summary>
	/// Shows only the controls for the current mode. After game over the driving buttons stay
	/// hidden, and in button mode the repair button stays visible.
	/// </summary>
	private void SetInputMode()
	{
		if(GlobalScript.iInputMode == 1)
		{
			iButton_Forward.guiTexture.enabled = true;
			iButton_Back.guiTexture.enabled = true;
			iButton_HandBrake.guiTexture.enabled = true;
			iButton_Left.guiTexture.enabled = true;
			iButton_Right.guiTexture.enabled = true;
			iButton_LeftRight.guiTexture.enabled = true;
			
			// Entering button mode starts with the steering centred.
			m_CarControl.steerInput = 0.0f;
			
			iButton_Repair.guiTexture.enabled = true;
			
			iButton_ForwardG.guiTexture.enabled = false;
			iButton_BackG.guiTexture.enabled = false;
			iButton_HandBrakeG.guiTexture.enabled = false;
			iButton_GyroResetG.guiTexture.enabled = false;
			
			if(GlobalScript.bGameOver)
			{
				iButton_Left.guiTexture.enabled = false;
				iButton_Right.guiTexture.enabled = false;
				iButton_LeftRight.guiTexture.enabled = false;
				iButton_Forward.guiTexture.enabled = false;
				iButton_Back.guiTexture.enabled = false;
				iButton_HandBrake.guiTexture.enabled = false;
			}
		}
		
		if(GlobalScript.iInputMode == 2)
		{
			iButton_Forward.guiTexture.enabled = false;
			iButton_Back.guiTexture.enabled = false;
			iButton_HandBrake.guiTexture.enabled = false;
			iButton_Left.guiTexture.enabled = false;
			iButton_Right.guiTexture.enabled = false;
			iButton_LeftRight.guiTexture.enabled = false;
			iButton_Repair.guiTexture.enabled = false;
			
			iButton_ForwardG.guiTexture.enabled = true;
			iButton_BackG.guiTexture.enabled = true;
			iButton_HandBrakeG.guiTexture.enabled = true;
			iButton_GyroResetG.guiTexture.enabled = true;
			
			if(GlobalScript.bGameOver)
			{
				iButton_ForwardG.guiTexture.enabled = false;
				iButton_BackG.guiTexture.enabled = false;
				iButton_HandBrakeG.guiTexture.enabled = false;
			}
		}
	}
	
	/// <summary>
	/// Multiplies the object's x scale by screenRatio and sets z to 1. Calling it twice on one
	/// object compounds the change, so Awake calls it once per object.
	/// </summary>
	public static void SetScreenRatio(GameObject iGameObject)
	{
		iGameObject.transform.localScale = new Vector3(iGameObject.transform.localScale.x * screenRatio, iGameObject.transform.localScale.y, 1);
	}
	
	/// <summary>
	/// The three getters return the first enabled fixed camera, 0 before 1, and otherwise the main
	/// camera. They need Awake to have run and FixedCameras to hold at least two entries.
	/// </summary>
	public static Quaternion GetCameraRotation()
	{
		if(m_CarCameras.FixedCameras[0].enabled == true)
		{
			return m_CarCameras.FixedCameras[0].transform.rotation;
		}
		else if(m_CarCameras.FixedCameras[1].enabled == true)
		{
			return m_CarCameras.FixedCameras[1].transform.rotation;
		}
		else
		{
			return Camera.main.transform.rotation;
		}
	}
	
	public static Vector3 GetCameraForward()
	{
		if(m_CarCameras.FixedCameras[0].enabled == true)
		{
			return m_CarCameras.FixedCameras[0].transform.forward;
		}
		else if(m_CarCameras.FixedCameras[1].enabled == true)
		{
			return m_CarCameras.FixedCameras[1].transform.forward;
		}
		else
		{
			return  Camera.main.transform.forward;
		}
	}
	
	public static Vector3 GetCameraPos()
	{
		if(m_CarCameras.FixedCameras[0].enabled == true)
		{
			return m_CarCameras.FixedCameras[0].transform.position;
		}
		else if(m_CarCameras.FixedCameras[1].enabled == true)
		{
			return m_CarCameras.FixedCameras[1].transform.position;
		}
		else
		{
			return Camera.main.transform.position;
		}
	}
	
	/// <summary>
	/// Sets view distance, terrain detail and fog for the quality mode: 64 for mode 1 and 96 for
	/// the others. Fog is turned off in every mode. Modes 3 and 4 share the same values, and any
	/// other mode keeps 512 with the terrain settings untouched.
	/// </summary>
	private void SetCamerasFarClipPlane()
	{
		float fClipPlane = 512.0f;

		if(GlobalScript.iQualityMode == 1)
		{
			fClipPlane = 64.0f;
			
			Terrain.activeTerrain.basemapDistance = 0.0f;
			
            Terrain.activeTerrain.detailObjectDistance = 56.0f;
        
			Terrain.activeTerrain.detailObjectDensity = 0.6f;

			RenderSettings.fog = false;
			
			RenderSettings.fogColor = new Color (0.905f, 0.730f, 0.447f, 1.0f);
			
			RenderSettings.fogMode = FogMode.Linear;
			
			RenderSettings.fogDensity = 0.01f;
			
			RenderSettings.fogStartDistance = 56.0f;
			
			RenderSettings.fogEndDistance = 64.0f;
			
			Camera.main.useOcclusionCulling = false;
		}
		
		if(GlobalScript.iQualityMode == 2)
		{
			fClipPlane = 96.0f;

			Terrain.activeTerrain.basemapDistance = 0.0f;
			
            Terrain.activeTerrain.detailObjectDistance = 86.0f;
			
            Terrain.activeTerrain.detailObjectDensity = 0.8f;
			
			RenderSettings.fog = false;
			
			RenderSettings.fogColor = new Color (0.905f, 0.730f, 0.447f, 1.0f);
			
			RenderSettings.fogMode = FogMode.Linear;
			
			RenderSettings.fogDensity = 0.01f;
			
			RenderSettings.fogStartDistance = 86.0f;
			
			RenderSettings.fogEndDistance = 96.0f;
			
			Camera.main.useOcclusionCulling = false;
		}
		
        if(GlobalScript.iQualityMode == 3)
		{
			fClipPlane = 96.0f;

			Terrain.activeTerrain.basemapDistance = 96.0f;
			
            Terrain.activeTerrain.detailObjectDistance = 86.0f;
			
            Terrain.activeTerrain.detailObjectDensity = 1.0f;
			
			RenderSettings.fog = false;
			
			RenderSettings.fogColor = new Color (0.905f, 0.730f, 0.447f, 1.0f);
			
			RenderSettings.fogMode = FogMode.Linear;
			
			RenderSettings.fogDensity = 0.01f;
			
			RenderSettings.fogStartDistance = 86.0f;
			
			RenderSettings.fogEndDistance = 96.0f;
			
			Camera.main.useOcclusionCulling = true;
		 }
		
		if(GlobalScript.iQualityMode == 4)
		{
			fClipPlane = 96.0f;
			
			Terrain.activeTerrain.basemapDistance = 96.0f;
			
            Terrain.activeTerrain.detailObjectDistance = 86.0f;
			
            Terrain.activeTerrain.detailObjectDensity = 1.0f;
			
			RenderSettings.fog = false;
			
			RenderSettings.fogColor = new Color (0.905f, 0.730f, 0.447f, 1.0f);
			
			RenderSettings.fogMode = FogMode.Linear;
			
			RenderSettings.fogDensity = 0.01f;
			
			RenderSettings.fogStartDistance = 86.0f;
			
			RenderSettings.fogEndDistance = 96.0f;
			
			Camera.main.useOcclusionCulling = true;
		}
		
		// Editor keyboard test driving with fog disabled on the component gets a far clip of 1024
		// and a longer terrain detail range.
		if(!EnableFogMode)
		{
			if(GlobalScript.bTestDriveWithKeyboard)
			{
				if(Application.platform == RuntimePlatform.WindowsEditor || Application.platform == RuntimePlatform.OSXEditor)
				{
					fClipPlane = 1024.0f;

					Terrain.activeTerrain.detailObjectDistance = 250.0f;
					
					Terrain.activeTerrain.basemapDistance = 256.0f;
					
					RenderSettings.fog = false;
				}
			}
		}
		
		// Applied for every mode: a 60 fps target, no terrain shadows, and the same far clip on
		// both fixed cameras and the main camera.
		Application.targetFrameRate = 60;
		
		Terrain.activeTerrain.castShadows = false;
		
		Terrain.activeTerrain.collectDetailPatches = true;

        m_CarCameras.FixedCameras[0].farClipPlane = fClipPlane;
			
		m_CarCameras.FixedCameras[1].farClipPlane = fClipPlane;
			
		Camera.main.farClipPlane = fClipPlane;
		
		Camera.main.hdr = false;
	}
	
	private void ShowAd()
	{ 
		ShowTheBannerAdAndRefreshInterstitial();
		
		// Whole-second difference: starting at 100.7 s (startTime 100) and exiting at 116.2 s
		// gives 16, which passes. Only then is the interstitial flagged for the menu.
		if((int)Time.time - startTime > 15) // If player spended in the Game Play Scene more than 15 seconds
		{
			GlobalScript.bAdMobInterstitialAtStart = true;
			
			GlobalScript.bShowAdMobInterstitialAtMainMenu = true;
		}
	}
	
	/// <summary>
	/// Used at game over. With a connection it adds 10 bonus seconds while the bonus is below 60,
	/// so the bonus can reach just under 70. A negative bonus is raised to 0, and the interstitial
	/// is always flagged.
	/// </summary>
	private void xShowAd()
	{	
		ShowTheBannerAdAndRefreshInterstitial();
		
		if(GlobalScript.CheckInternetConnection())
		{
			if(GlobalScript.fBonusTime < 60.0f)
			{
				GlobalScript.fBonusTime += 10.0f;
			}
		}
		
		if(GlobalScript.fBonusTime < 0)
		{
			GlobalScript.fBonusTime = 0;
		}
		
		GlobalScript.bAdMobInterstitialAtStart = true;
			
		GlobalScript.bShowAdMobInterstitialAtMainMenu = true;
	}
	
	private void ShowTheBannerAdAndRefreshInterstitial()
	{
		if(Application.platform == RuntimePlatform.Android)
		{
			if(GlobalScript.CheckInternetConnection())
			{
				// Phones below 390 vertical dpi get the first banner plugin. Other devices show
				// the second plugin's banner and clear bStartAppBanner, so later calls skip the
				// first plugin.
				if(GlobalScript.bStartAppBanner && DisplayMetricsAndroid.YDPI < 390.0f && GlobalScript.bThisDeviceIsPhone) // Pixels density per inch
				{
					StartApp.StartAppWrapper.addBanner(StartApp.StartAppWrapper.BannerType.AUTOMATIC, StartApp.StartAppWrapper.BannerPosition.BOTTOM);
				}
				else
				{
					Prime31.AdMobAndroid.hideBanner(false);
					
					GlobalScript.bStartAppBanner = false;
				}
			}
		}
	
		SetInputMode(); // Fix the issue of disappearing buttons after ad is shown...
		
		RefreshInterstitialAd();
	}
	
	/// <summary>
	/// With a connection, it requests an interstitial from each ad plugin that has none loaded yet.
	/// It is static, so other code can call it without an instance.
	/// </summary>
	public static void RefreshInterstitialAd()
	{
		if(GlobalScript.CheckInternetConnection())
		{
			if(!Prime31.AdMobAndroid.isInterstitalReady())
			{
				Prime31.AdMobAndroid.requestInterstital(GlobalScript.sAdmobAndroidInterstitialID);
			}

			if(!Prime31.ChartboostAndroid.hasCachedInterstitial("Default"))
			{
				Prime31.ChartboostAndroid.cacheInterstitial("Default");
			}
		}
	}
	
	private void CheckDriverVisibility()
	{
		if(iDriverMesh)
		{
		}
	}
	
	/// <summary>
	/// Plays a random clip from the array at the world origin. Random.Range with ints excludes the
	/// upper bound, so the index stays within the array.
	/// </summary>
	public void playClickSound()
	{
		if(clickSounds.Length < 1)
		{
			print("There is no click sound...");
		}
		else
		{
			int rnd = UnityEngine.Random.Range (0, clickSounds.Length);
			
			AudioSource.PlayClipAtPoint(clickSounds[rnd], new Vector3 (0, 0, 0));
		}
	}
	
	/// <summary>
	/// Wreck effects: the flame shows, the smoke and the driver's renderer hide. Skipped when the
	/// run ended by timeout; each object is checked because Find may have returned null.
	/// </summary>
	private void FlameON()
	{
		if(!GlobalScript.bGameTimeIsUp)
		{
			if(iFlame)
			{
				iFlame.SetActive(true);
			}
			
			if(iSmokeL)
			{
				iSmokeL.SetActive(false);
			}
			
			if(iSmokeR)
			{
				iSmokeR.SetActive(false);
			}
			
			if(iDriverMesh)
			{
				iDriverMesh.renderer.enabled = false;
			}
		}
	}
	
	private void FlameOFF()
	{
		if(iFlame)
		{
			iFlame.SetActive(false);
		}
	}
	
	/// <summary>
	/// Hides the result and text overlays, shows the grass loading backdrop and hides the GUI root.
	/// Setting bGameExit stops Update from showing the result image again.
	/// </summary>
	private void GUI_Loading_Window()
	{
		iGameOver.guiTexture.enabled = false;
		iCongratulations.guiTexture.enabled = false;
		
		iExiting.guiTexture.enabled = false;
		iLoading.guiTexture.enabled = false;
		
		iLoadingGrass.gameObject.renderer.enabled = true;
		
		iWindowBackground.gameObject.renderer.enabled = true;
		
		iGUI.gameObject.SetActive(false);
		
		GlobalScript.bGameExit = true;
	}
	
	/// <summary>
	/// Same as GUI_Loading_Window, but it shows the exiting grass backdrop instead of the loading
	/// one.
	/// </summary>
	private void GUI_Exiting_Window()
	{
		iGameOver.guiTexture.enabled = false;
		iCongratulations.guiTexture.enabled = false;
		
		iLoading.guiTexture.enabled = false;
		iExiting.guiTexture.enabled = false;
		
		iExitingGrass.gameObject.renderer.enabled = true;
		
		iWindowBackground.gameObject.renderer.enabled = true;
		
		iGUI.gameObject.SetActive(false);
		
		GlobalScript.bGameExit = true;
	}
}
