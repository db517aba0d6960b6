/*
 * Drives a scrolling level-select menu. Twenty level buttons, each with stars, a shadow and (from
 * level 2 on) a padlock, are collected into one array and moved together by horizontal drags,
 * fling momentum and a spring back into range. Awake allocates the array, restores the scroll
 * offset and wipes old saved level keys once. Start must then fill the array and hide the padlocks
 * of unlocked levels before Update reads any of it. Update turns each touch into press feedback,
 * scrolling, or, on a release that did not travel, a scene load, store page or quit. It may also
 * show one interstitial ad from the first provider that is ready. A short loading overlay pauses
 * idle scrolling until FixedUpdate clears it after 0.9 s.
 */
using UnityEngine;
using StartApp;

/// <summary>
/// Menu state lives in fields shared by all methods. The helper methods take level objects by ref
/// but only read them, except SetupGameObject, which assigns them.
/// </summary>
public class Lanrorex_MainGUITouchAndMoveStart : MonoBehaviour
{
	/// <summary>
	/// Level 1 has no padlock field. It is always playable and is the only level whose tap uses the
	/// first-launch loading art.
	/// </summary>
	GameObject iLevel_01;
	GameObject iLevel_01_stars;
	GameObject iLevel_01_shadow;
	
	/// <summary>
	/// For each level N from 2 to 20, Start hides the padlock when the PlayerPrefs key for level
	/// N-1 exists. A visible padlock renderer is what every touch handler checks to treat a level
	/// as locked.
	/// </summary>
	GameObject iLevel_02;
	GameObject iLevel_02_padlock;
	GameObject iLevel_02_stars;
	GameObject iLevel_02_shadow;

	GameObject iLevel_03;
	GameObject iLevel_03_padlock;
	GameObject iLevel_03_stars;
	GameObject iLevel_03_shadow;

	GameObject iLevel_04;
	GameObject iLevel_04_padlock;
	GameObject iLevel_04_stars;
	GameObject iLevel_04_shadow;

	GameObject iLevel_05;
	GameObject iLevel_05_padlock;
	GameObject iLevel_05_stars;
	GameObject iLevel_05_shadow;
	
	GameObject iLevel_06;
	GameObject iLevel_06_padlock;
	GameObject iLevel_06_stars;
	GameObject iLevel_06_shadow;
	
	GameObject iLevel_07;
	GameObject iLevel_07_padlock;
	GameObject iLevel_07_stars;
	GameObject iLevel_07_shadow;
	
	GameObject iLevel_08;
	GameObject iLevel_08_padlock;
	GameObject iLevel_08_stars;
	GameObject iLevel_08_shadow;
	
	GameObject iLevel_09;
	GameObject iLevel_09_padlock;
	GameObject iLevel_09_stars;
	GameObject iLevel_09_shadow;

	GameObject iLevel_10;
	GameObject iLevel_10_padlock;
	GameObject iLevel_10_stars;
	GameObject iLevel_10_shadow;

	GameObject iLevel_11;
	GameObject iLevel_11_padlock;
	GameObject iLevel_11_stars;
	GameObject iLevel_11_shadow;
	
	GameObject iLevel_12;
	GameObject iLevel_12_padlock;
	GameObject iLevel_12_stars;
	GameObject iLevel_12_shadow;

	GameObject iLevel_13;
	GameObject iLevel_13_padlock;
	GameObject iLevel_13_stars;
	GameObject iLevel_13_shadow;
	
	GameObject iLevel_14;
	GameObject iLevel_14_padlock;
	GameObject iLevel_14_stars;
	GameObject iLevel_14_shadow;
	
	GameObject iLevel_15;
	GameObject iLevel_15_padlock;
	GameObject iLevel_15_stars;
	GameObject iLevel_15_shadow;
	
	GameObject iLevel_16;
	GameObject iLevel_16_padlock;
	GameObject iLevel_16_stars;
	GameObject iLevel_16_shadow;
	
	GameObject iLevel_17;
	GameObject iLevel_17_padlock;
	GameObject iLevel_17_stars;
	GameObject iLevel_17_shadow;
	
	GameObject iLevel_18;
	GameObject iLevel_18_padlock;
	GameObject iLevel_18_stars;
	GameObject iLevel_18_shadow;
	
	GameObject iLevel_19;
	GameObject iLevel_19_padlock;
	GameObject iLevel_19_stars;
	GameObject iLevel_19_shadow;
	
	GameObject iLevel_20;
	GameObject iLevel_20_padlock;
	GameObject iLevel_20_stars;
	GameObject iLevel_20_shadow;

	/// <summary>
	/// Buy, More and Exit are not in the moveable array, so they stay fixed while the level row
	/// scrolls. Their shadow renderers serve as the pressed highlight.
	/// </summary>
	GameObject iBuyButton;
	GameObject iBuyButton_shadow;

	GameObject iMoreButton;
	GameObject iMoreButton_shadow;

	/// <summary>
	/// Made visible in Start only when GlobalScript.bNewVersionAvailable is set.
	/// </summary>
	GameObject iNewVersion;

	GameObject iExitButton;
	GameObject iExitButton_shadow;
	
	/// <summary>
	/// Exact count of objects Start writes into iMoveableGameObjets: level 1 adds three (button,
	/// stars, shadow) and levels 2 to 20 add four each, so 3 + 19 * 4 = 79. Adding or removing a
	/// level object must change this, or SetValue runs past the end or the scroll loops reach an
	/// empty slot.
	/// </summary>
	int iNumOfMoveables = 79;
	/// <summary>
	/// Every object that scrolls with the level row. Each scroll step adds the same x delta to
	/// every entry's localPosition, so their layout relative to each other never changes.
	/// </summary>
	public GameObject[] iMoveableGameObjets;
	/// <summary>
	/// i is a loop index shared by Awake and the touch loop in Update. mdb is the write cursor into
	/// iMoveableGameObjets while Start fills it.
	/// </summary>
	int i, mdb;
	
	/// <summary>
	/// True only while the current touch began on a level button, locked or not. Only then do Moved
	/// phases scroll the row.
	/// </summary>
	bool bCanMove = false;
	/// <summary>
	/// Set once the finger has travelled past the tap threshold since the touch began. A release
	/// with this set counts as a drag and triggers no button action.
	/// </summary>
	bool bMoved = false;
	/// <summary>
	/// True from a Began or Moved phase until Ended. While set, Update skips the scale reset,
	/// padlock shrink, spring and fling.
	/// </summary>
	bool bTouching = false;
	/// <summary>
	/// Screen x where the current touch began, the reference point for the tap threshold.
	/// </summary>
	float PositionX = 0;
	/// <summary>
	/// Per-frame horizontal delta in world units. The drag, spring and fling steps each reuse it
	/// before adding it to fScrollX and to every moveable.
	/// </summary>
	float scrollPositionX;
	
	Vector3 vPos = new Vector3(0, 0, 0);
	
	/// <summary>
	/// Last touch position seen during a drag. Each Moved phase measures its delta from here and
	/// then overwrites it.
	/// </summary>
	Vector3 vPrevPos = new Vector3(0, 0, 0);
	
	/// <summary>
	/// Buttons rest at scale 2 and drop to 1.9 while pressed. Shadows drop to 1.8 and are reset to
	/// the button rest size.
	/// </summary>
	Vector3 vButtonOriginalSize = new Vector3(2, 2, 1);
	Vector3 vButtonPressedSize = new Vector3(1.9f, 1.9f, 1);
	
	Vector3 vShadowPressedSize = new Vector3(1.8f, 1.8f, 1);
	
	/// <summary>
	/// A tap on a locked level jumps its padlock to the big size. Idle frames then lerp it back
	/// down to the original size.
	/// </summary>
	Vector3 vPadlockOriginalSize = new Vector3(0.3f, 0.25f, 1);
	Vector3 vPadlockBigSize = new Vector3(1.3f, 1.25f, 1);
	
	/// <summary>
	/// Total horizontal offset of the row from its scene layout. The row rests between fScrollMinX
	/// and 5; outside that range the idle spring pulls it back.
	/// </summary>
	float fScrollX = 20.0f;
	float fScrollMinX = -90.0f;
	float fScreenDividerX= 40.0f;
	
	Ray iRay;
    RaycastHit iRaycastHit;
	
	/// <summary>
	/// Fling speed in screen pixels, taken from the touch's last deltaPosition once the drag
	/// threshold is passed. It decays by 0.9 every idle frame.
	/// </summary>
	float fSpeedX = 0;
	
	/// <summary>
	/// Shared progress for shrinking enlarged padlocks. Each enlarged padlock adds 0.1 to it per
	/// idle frame, and touch Ended resets it to 0.
	/// </summary>
	float fLerp = 0;
	
	/// <summary>
	/// Reference time for the loading overlay timeout checked in FixedUpdate.
	/// </summary>
	float startTime; // dec02

	// no touch
	GameObject iButton_Loading;
	/// <summary>
	/// Loading overlay pieces: first-launch art, regular art and a window background. Start hides
	/// all of them and the GUI_Loading_Text methods show them.
	/// </summary>
	GameObject iLoadingGrass;
	GameObject iLoadingFirstGrass;
	GameObject iWindowBackground;

	// dec02
	GameObject iAdMobPlugin_AdPlace;
	
	/// <summary>
	/// Parent of the menu GUI, deactivated while the loading overlay is up.
	/// </summary>
	GameObject iGUI;

	//
	public AudioClip[] clickSounds;

	/// <summary>
	/// Background music object found by name in Awake. It may be null, which SetMusicVolume
	/// tolerates.
	/// </summary>
	GameObject Music = null;
	GameObject iButtonSoundON;
	GameObject iButtonSoundOFF;
	GameObject iMusicText;

	/// <summary>
	/// Music volume while an interstitial is shown versus during normal menu use. Both become 0
	/// when music is switched off.
	/// </summary>
	float silent = 0.05f; // jan26
	float loud = 0.35f;

	// nov02
	bool bLoadingText = false;

	/// <summary>
	/// Acts only while the loading overlay is up, hiding it once more than 0.9 s have passed since
	/// startTime. startTime is set in Start and otherwise only here, so the 0.9 s counts from the
	/// most recent of those.
	/// </summary>
	void FixedUpdate ()
	{
		if (!bLoadingText)
			return;

		if((Time.time - startTime) > 0.9f)
		{
			GUI_Loading_Text_OFF();
			
			// reset
			startTime = Time.time;
		}
	}

	/// <summary>
	/// Runs before Start. It allocates the array that Start fills and copies the saved
	/// GlobalScript.fScrollX into fScrollX, so the spring limits match where Start will place the
	/// row.
	/// </summary>
	void Awake()
	{
		iMoveableGameObjets = new GameObject[iNumOfMoveables];

		bCanMove = false;
		bMoved = false;
		bTouching = false;

		fScrollX = GlobalScript.fScrollX; // dec03
		
		fSpeedX = 0;

		fScreenDividerX = 40.0f - (Screen.width - 1024.0f)/90.0f;

		// dec17
		// 1280 x 800
		// 1280 x 768
		// (1280 x 720)
		if(Screen.dpi > 50 && Screen.dpi < 300)
		if(Screen.width == 1280)
		{
			fScreenDividerX -= 18.0f * (Screen.dpi / 320.0f);
		}

		Debug.Log("Screen.width: " + Screen.width);
		Debug.Log("Screen.height: " + Screen.height);
		Debug.Log("Screen.dpi: " + Screen.dpi);

		// The volume is applied at once. With music off, SetMusicVolume forces 0 instead of loud.
		Music = GameObject.Find("Music");
		SetMusicVolume(loud);

		// One-time cleanup guarded by the v300 key, which is written first so this block does not
		// run again while that key exists. It runs in Awake so Start's padlock checks already see
		// the cleared keys, leaving every level from 2 on locked after the wipe.
		if(!PlayerPrefs.HasKey("v300")) 
		{
			// v300
			PlayerPrefs.SetInt("v300", 1);

			// 
			for(i = 1; i < 100; i++) 
			{
				// Each index is tried in two spellings: for i = 5 the keys are Level_05 and
				// Level_5, for i = 12 they are Level_012 and Level_12. Together they cover the
				// zero-padded Level_01 to Level_09 read by the padlock checks and the plain
				// Level_10 to Level_99.
				if(PlayerPrefs.HasKey("Level_0"+i))
				{
					PlayerPrefs.DeleteKey("Level_0"+i);
				}
				if(PlayerPrefs.HasKey("Level_"+i))
				{
					PlayerPrefs.DeleteKey("Level_"+i);
				}
				
				//
				if(PlayerPrefs.HasKey("fTimeLevel_0"+i))
				{
					// The same two spellings are removed for the fTimeLevel_ and fRankLevel_ keys,
					// so timing and rank data go along with the unlock keys.
					PlayerPrefs.DeleteKey("fTimeLevel_0"+i);
				}
				if(PlayerPrefs.HasKey("fTimeLevel_"+i))
				{
					PlayerPrefs.DeleteKey("fTimeLevel_"+i);
				}
				
				//
				if(PlayerPrefs.HasKey("fRankLevel_0"+i))
				{
					PlayerPrefs.DeleteKey("fRankLevel_0"+i);
				}
				if(PlayerPrefs.HasKey("fRankLevel_"+i))
				{
					PlayerPrefs.DeleteKey("fRankLevel_"+i);
				}
			}
		}
	}

	/// <summary>
	/// Collects every menu object by scene name, marks unlocked levels and hides the overlay parts.
	/// GameObject.Find returns null for a missing or inactive object, so a renamed object makes the
	/// next renderer access, or later a scroll loop, throw.
	/// </summary>
	void Start()
	{
		// Keeps the device screen from dimming while this menu is open.
		Screen.sleepTimeout = SleepTimeout.NeverSleep;

		// nov17
		Application.targetFrameRate = 60;

		// dec02
		startTime = Time.time;
		
		// The fill cursor starts here. The order below is the slot order, and SetupGameObject
		// continues from the same cursor for levels 19 and 20.
		mdb = 0;
		
		//
		iLevel_01 = GameObject.Find ("Level_01");
		iMoveableGameObjets.SetValue(iLevel_01, mdb++);
		
		iLevel_01_stars = GameObject.Find ("Level_01_stars");
		iMoveableGameObjets.SetValue(iLevel_01_stars, mdb++);
		
		iLevel_01_shadow = GameObject.Find ("Level_01_shadow");
		iMoveableGameObjets.SetValue(iLevel_01_shadow, mdb++);
		
		//
		iLevel_02 = GameObject.Find ("Level_02");
		iMoveableGameObjets.SetValue(iLevel_02, mdb++);
		
		iLevel_02_padlock = GameObject.Find ("Level_02_padlock");
		iMoveableGameObjets.SetValue(iLevel_02_padlock, mdb++);

		iLevel_02_stars = GameObject.Find ("Level_02_stars");
		iMoveableGameObjets.SetValue(iLevel_02_stars, mdb++);
		
		// Level 2 unlocks once Level_01 has been saved. The same N-1 rule repeats for every later
		// level.
		if(PlayerPrefs.HasKey("Level_01"))
		{
			iLevel_02_padlock.gameObject.renderer.enabled = false;
		}
		
		iLevel_02_shadow = GameObject.Find ("Level_02_shadow");
		iMoveableGameObjets.SetValue(iLevel_02_shadow, mdb++);
		
		//
		iLevel_03 = GameObject.Find ("Level_03");
		iMoveableGameObjets.SetValue(iLevel_03, mdb++);
		
		iLevel_03_padlock = GameObject.Find ("Level_03_padlock");
		iMoveableGameObjets.SetValue(iLevel_03_padlock, mdb++);
		
		if(PlayerPrefs.HasKey("Level_02"))
		{
			iLevel_03_padlock.gameObject.renderer.enabled = false;
		}
		
		iLevel_03_stars = GameObject.Find ("Level_03_stars");
		iMoveableGameObjets.SetValue(iLevel_03_stars, mdb++);
		
		iLevel_03_shadow = GameObject.Find ("Level_03_shadow");
		iMoveableGameObjets.SetValue(iLevel_03_shadow, mdb++);
		
		//
		iLevel_04 = GameObject.Find ("Level_04");
		iMoveableGameObjets.SetValue(iLevel_04, mdb++);

		iLevel_04_padlock = GameObject.Find ("Level_04_padlock");
		iMoveableGameObjets.SetValue(iLevel_04_padlock, mdb++);
		
		if(PlayerPrefs.HasKey("Level_03"))
		{
			iLevel_04_padlock.gameObject.renderer.enabled = false;
		}
		
		iLevel_04_stars = GameObject.Find ("Level_04_stars");
		iMoveableGameObjets.SetValue(iLevel_04_stars, mdb++);
		
		iLevel_04_shadow = GameObject.Find ("Level_04_shadow");
		iMoveableGameObjets.SetValue(iLevel_04_shadow, mdb++);
		
		//
		iLevel_05 = GameObject.Find ("Level_05");
		iMoveableGameObjets.SetValue(iLevel_05, mdb++);
		
		iLevel_05_padlock = GameObject.Find ("Level_05_padlock");
		iMoveableGameObjets.SetValue(iLevel_05_padlock, mdb++);
		
		if(PlayerPrefs.HasKey("Level_04"))
		{
			iLevel_05_padlock.gameObject.renderer.enabled = false;
		}
		
		iLevel_05_stars = GameObject.Find ("Level_05_stars");
		iMoveableGameObjets.SetValue(iLevel_05_stars, mdb++);
		
		iLevel_05_shadow = GameObject.Find ("Level_05_shadow");
		iMoveableGameObjets.SetValue(iLevel_05_shadow, mdb++);

		// 6
		iLevel_06 = GameObject.Find ("Level_06");
		iMoveableGameObjets.SetValue(iLevel_06, mdb++);
		
		iLevel_06_padlock = GameObject.Find ("Level_06_padlock");
		iMoveableGameObjets.SetValue(iLevel_06_padlock, mdb++);
		
		if(PlayerPrefs.HasKey("Level_05"))
		{
			iLevel_06_padlock.gameObject.renderer.enabled = false;
		}

		iLevel_06_stars = GameObject.Find ("Level_06_stars");
		iMoveableGameObjets.SetValue(iLevel_06_stars, mdb++);
		
		iLevel_06_shadow = GameObject.Find ("Level_06_shadow");
		iMoveableGameObjets.SetValue(iLevel_06_shadow, mdb++);
		
		// 7
		iLevel_07 = GameObject.Find ("Level_07");
		iMoveableGameObjets.SetValue(iLevel_07, mdb++);
		
		iLevel_07_padlock = GameObject.Find ("Level_07_padlock");
		iMoveableGameObjets.SetValue(iLevel_07_padlock, mdb++);

		if(PlayerPrefs.HasKey("Level_06"))
		{
			iLevel_07_padlock.gameObject.renderer.enabled = false;
		}

		iLevel_07_stars = GameObject.Find ("Level_07_stars");
		iMoveableGameObjets.SetValue(iLevel_07_stars, mdb++);
		
		iLevel_07_shadow = GameObject.Find ("Level_07_shadow");
		iMoveableGameObjets.SetValue(iLevel_07_shadow, mdb++);
		
		// 8
		iLevel_08 = GameObject.Find ("Level_08");
		iMoveableGameObjets.SetValue(iLevel_08, mdb++);
		
		iLevel_08_padlock = GameObject.Find ("Level_08_padlock");
		iMoveableGameObjets.SetValue(iLevel_08_padlock, mdb++);

		if(PlayerPrefs.HasKey("Level_07"))
		{
			iLevel_08_padlock.gameObject.renderer.enabled = false;
		}
		
		iLevel_08_stars = GameObject.Find ("Level_08_stars");
		iMoveableGameObjets.SetValue(iLevel_08_stars, mdb++);
		
		iLevel_08_shadow = GameObject.Find ("Level_08_shadow");
		iMoveableGameObjets.SetValue(iLevel_08_shadow, mdb++);
		
		// 9
		iLevel_09 = GameObject.Find ("Level_09");
		iMoveableGameObjets.SetValue(iLevel_09, mdb++);
		
		iLevel_09_padlock = GameObject.Find ("Level_09_padlock");
		iMoveableGameObjets.SetValue(iLevel_09_padlock, mdb++);

		if(PlayerPrefs.HasKey("Level_08"))
		{
			iLevel_09_padlock.gameObject.renderer.enabled = false;
		}
		
		iLevel_09_stars = GameObject.Find ("Level_09_stars");
		iMoveableGameObjets.SetValue(iLevel_09_stars, mdb++);
		
		iLevel_09_shadow = GameObject.Find ("Level_09_shadow");
		iMoveableGameObjets.SetValue(iLevel_09_shadow, mdb++);

		// 10
		iLevel_10 = GameObject.Find ("Level_10");
		iMoveableGameObjets.SetValue(iLevel_10, mdb++);
		
		iLevel_10_padlock = GameObject.Find ("Level_10_padlock");
		iMoveableGameObjets.SetValue(iLevel_10_padlock, mdb++);

		if(PlayerPrefs.HasKey("Level_09"))
		{
			iLevel_10_padlock.gameObject.renderer.enabled = false;
		}

		iLevel_10_stars = GameObject.Find ("Level_10_stars");
		iMoveableGameObjets.SetValue(iLevel_10_stars, mdb++);
		
		iLevel_10_shadow = GameObject.Find ("Level_10_shadow");
		iMoveableGameObjets.SetValue(iLevel_10_shadow, mdb++);
		
		// 11
		iLevel_11 = GameObject.Find ("Level_11");
		iMoveableGameObjets.SetValue(iLevel_11, mdb++);
		
		iLevel_11_padlock = GameObject.Find ("Level_11_padlock");
		iMoveableGameObjets.SetValue(iLevel_11_padlock, mdb++);

		if(PlayerPrefs.HasKey("Level_10"))
		{
			iLevel_11_padlock.gameObject.renderer.enabled = false;
		}
		
		iLevel_11_stars = GameObject.Find ("Level_11_stars");
		iMoveableGameObjets.SetValue(iLevel_11_stars, mdb++);
		
		iLevel_11_shadow = GameObject.Find ("Level_11_shadow");
		iMoveableGameObjets.SetValue(iLevel_11_shadow, mdb++);
		
		// 12
		iLevel_12 = GameObject.Find ("Level_12");
		iMoveableGameObjets.SetValue(iLevel_12, mdb++);
		
		iLevel_12_padlock = GameObject.Find ("Level_12_padlock");
		iMoveableGameObjets.SetValue(iLevel_12_padlock, mdb++);

		if(PlayerPrefs.HasKey("Level_11"))
		{
			iLevel_12_padlock.gameObject.renderer.enabled = false;
		}

		
		iLevel_12_stars = GameObject.Find ("Level_12_stars");
		iMoveableGameObjets.SetValue(iLevel_12_stars, mdb++);
		
		iLevel_12_shadow = GameObject.Find ("Level_12_shadow");
		iMoveableGameObjets.SetValue(iLevel_12_shadow, mdb++);
		
		// 13
		iLevel_13 = GameObject.Find ("Level_13");
		iMoveableGameObjets.SetValue(iLevel_13, mdb++);

		iLevel_13_padlock = GameObject.Find ("Level_13_padlock");
		iMoveableGameObjets.SetValue(iLevel_13_padlock, mdb++);

		if(PlayerPrefs.HasKey("Level_12"))
		{
			iLevel_13_padlock.gameObject.renderer.enabled = false;
		}

		iLevel_13_stars = GameObject.Find ("Level_13_stars");
		iMoveableGameObjets.SetValue(iLevel_13_stars, mdb++);
		
		iLevel_13_shadow = GameObject.Find ("Level_13_shadow");
		iMoveableGameObjets.SetValue(iLevel_13_shadow, mdb++);
		
		// 14
		iLevel_14 = GameObject.Find ("Level_14");
		iMoveableGameObjets.SetValue(iLevel_14, mdb++);
		
		iLevel_14_padlock = GameObject.Find ("Level_14_padlock");
		iMoveableGameObjets.SetValue(iLevel_14_padlock, mdb++);

		if(PlayerPrefs.HasKey("Level_13"))
		{
			iLevel_14_padlock.gameObject.renderer.enabled = false;
		}

		iLevel_14_stars = GameObject.Find ("Level_14_stars");
		iMoveableGameObjets.SetValue(iLevel_14_stars, mdb++);
		
		iLevel_14_shadow = GameObject.Find ("Level_14_shadow");
		iMoveableGameObjets.SetValue(iLevel_14_shadow, mdb++);
		
		// 15
		iLevel_15 = GameObject.Find ("Level_15");
		iMoveableGameObjets.SetValue(iLevel_15, mdb++);
		
		iLevel_15_padlock = GameObject.Find ("Level_15_padlock");
		iMoveableGameObjets.SetValue(iLevel_15_padlock, mdb++);

		if(PlayerPrefs.HasKey("Level_14"))
		{
			iLevel_15_padlock.gameObject.renderer.enabled = false;
		}

		iLevel_15_stars = GameObject.Find ("Level_15_stars");
		iMoveableGameObjets.SetValue(iLevel_15_stars, mdb++);
		
		iLevel_15_shadow = GameObject.Find ("Level_15_shadow");
		iMoveableGameObjets.SetValue(iLevel_15_shadow, mdb++);
		
		// 16
		iLevel_16 = GameObject.Find ("Level_16");
		iMoveableGameObjets.SetValue(iLevel_16, mdb++);
		
		iLevel_16_padlock = GameObject.Find ("Level_16_padlock");
		iMoveableGameObjets.SetValue(iLevel_16_padlock, mdb++);

		if(PlayerPrefs.HasKey("Level_15"))
		{
			iLevel_16_padlock.gameObject.renderer.enabled = false;
		}
		
		iLevel_16_stars = GameObject.Find ("Level_16_stars");
		iMoveableGameObjets.SetValue(iLevel_16_stars, mdb++);
		
		iLevel_16_shadow = GameObject.Find ("Level_16_shadow");
		iMoveableGameObjets.SetValue(iLevel_16_shadow, mdb++);

		// 17
		iLevel_17 = GameObject.Find ("Level_17");
		iMoveableGameObjets.SetValue(iLevel_17, mdb++);
		
		iLevel_17_padlock = GameObject.Find ("Level_17_padlock");
		iMoveableGameObjets.SetValue(iLevel_17_padlock, mdb++);

		if(PlayerPrefs.HasKey("Level_16"))
		{
			iLevel_17_padlock.gameObject.renderer.enabled = false;
		}
		
		iLevel_17_stars = GameObject.Find ("Level_17_stars");
		iMoveableGameObjets.SetValue(iLevel_17_stars, mdb++);
		
		iLevel_17_shadow = GameObject.Find ("Level_17_shadow");
		iMoveableGameObjets.SetValue(iLevel_17_shadow, mdb++);
		
		// 18
		iLevel_18 = GameObject.Find ("Level_18");
		iMoveableGameObjets.SetValue(iLevel_18, mdb++);
		
		iLevel_18_padlock = GameObject.Find ("Level_18_padlock");
		iMoveableGameObjets.SetValue(iLevel_18_padlock, mdb++);

		if(PlayerPrefs.HasKey("Level_17"))
		{
			iLevel_18_padlock.gameObject.renderer.enabled = false;
		}

		iLevel_18_stars = GameObject.Find ("Level_18_stars");
		iMoveableGameObjets.SetValue(iLevel_18_stars, mdb++);
		
		iLevel_18_shadow = GameObject.Find ("Level_18_shadow");
		iMoveableGameObjets.SetValue(iLevel_18_shadow, mdb++);

		// 19
		SetupGameObject(ref iLevel_19, "Level_19",
		                ref iLevel_19_padlock, "Level_19_padlock",
		                ref iLevel_19_stars, "Level_19_stars",
		                ref iLevel_19_shadow, "Level_19_shadow",
		                "Level_18");

		// 20
		SetupGameObject(ref iLevel_20, "Level_20",
		                ref iLevel_20_padlock, "Level_20_padlock",
		                ref iLevel_20_stars, "Level_20_stars",
		                ref iLevel_20_shadow, "Level_20_shadow",
		                "Level_19");

		// Shifts the freshly collected row by the saved GlobalScript.fScrollX, so the menu reopens
		// where it was left. fScrollX received the same value in Awake, so it matches the row's
		// real offset.
		foreach(var item in iMoveableGameObjets)
		{
			vPos = new Vector3(item.transform.localPosition.x + GlobalScript.fScrollX,
							   item.transform.localPosition.y,
							   item.transform.localPosition.z);

			item.transform.localPosition = vPos;
		}
		
		//
		iBuyButton = GameObject.Find ("BuyButton");
		iBuyButton_shadow = GameObject.Find ("BuyButton_shadow");
		// Shadows of the fixed buttons stay hidden until those buttons are pressed.
		iBuyButton_shadow.gameObject.GetComponent<Renderer>().enabled = false;

		//
		iMoreButton = GameObject.Find ("MoreButton");

		iMoreButton_shadow = GameObject.Find ("MoreButton_shadow");
		iMoreButton_shadow.gameObject.GetComponent<Renderer>().enabled = false;

		//
		iNewVersion = GameObject.Find ("NewVersion");
		iNewVersion.gameObject.GetComponent<Renderer>().enabled = false;
		
		if(GlobalScript.bNewVersionAvailable)
		{
			iNewVersion.gameObject.GetComponent<Renderer>().enabled = true;
		}
		
		//
		iExitButton = GameObject.Find ("ExitButton");
		iExitButton_shadow = GameObject.Find ("ExitButton_shadow");
		iExitButton_shadow.gameObject.GetComponent<Renderer>().enabled = false;
		
		//
		iButton_Loading = GameObject.Find ("xLoading");
		// The loading overlay starts hidden; GUI_Loading_Text at the end of Start shows it.
		iButton_Loading.guiTexture.enabled = false;

		iLoadingGrass = GameObject.Find ("xLoadingGrass");
		iLoadingGrass.gameObject.renderer.enabled = false;

		iLoadingFirstGrass = GameObject.Find ("xLoadingFirstGrass");
		iLoadingFirstGrass.gameObject.renderer.enabled = false;
		
		iWindowBackground = GameObject.Find ("xWindowBackground");
		iWindowBackground.gameObject.renderer.enabled = false;
		
		// dec02
		iGUI = GameObject.Find ("GUI");
		iGUI.gameObject.SetActive(true);
		
		//
		iAdMobPlugin_AdPlace = GameObject.Find ("AdMobPlugin_AdPlace");
		
		// The ad placeholder is hidden when GlobalScript reports a connection and left visible
		// otherwise.
		if(GlobalScript.bInternetConnection)
		{
			iAdMobPlugin_AdPlace.gameObject.renderer.enabled = false;
		}

		//
		iButtonSoundON = GameObject.Find ("ButtonSoundON");
		// Sound buttons and the music label start hidden. GUI_Loading_Text_OFF reveals them,
		// showing only the button that matches GlobalScript.bMusicON.
		iButtonSoundON.guiTexture.enabled = false;
		GlobalScript.SetScreenRatio(iButtonSoundON);

		iButtonSoundOFF = GameObject.Find ("ButtonSoundOFF");
		iButtonSoundOFF.guiTexture.enabled = false;
		GlobalScript.SetScreenRatio(iButtonSoundOFF);

		iMusicText = GameObject.Find ("MusicText");
		iMusicText.guiText.enabled = false;

		// feb26
		RefreshInterstitialAd();
		
		// Shows the overlay at menu start. FixedUpdate removes it after 0.9 s, and idle scrolling
		// stays paused until then.
		GUI_Loading_Text();
	}
	
	// Update is called once per frame
	void Update ()
	{
		// Touch Count
		for(i = 0; i < Input.touchCount; i ++)
		{
			// Ad is showing
			if(GlobalScript.bCBIisShowing)
				break;

			//
			if(Input.GetTouch(i).phase == TouchPhase.Began)
			{
				// A new touch stops any fling left from the previous one. The surrounding loop
				// handles every active touch but breaks early while GlobalScript.bCBIisShowing is
				// set, so touches are ignored while that interstitial is up.
				fSpeedX = 0;

				// On - Off
				// Music ON - OFF
				if(iButtonSoundON.guiTexture.HitTest(Input.GetTouch(i).position))
				{
					// The sound button is a screen-space texture, so it is tested with HitTest
					// rather than the raycast below. Toggling swaps which of the two textures is
					// visible.
					GlobalScript.bMusicON = !GlobalScript.bMusicON;

					iButtonSoundON.guiTexture.enabled = false;
					iButtonSoundOFF.guiTexture.enabled = false;
					
					if(GlobalScript.bMusicON)
					{
						iButtonSoundON.guiTexture.enabled = true;
					}
					
					if(!GlobalScript.bMusicON)
					{
						iButtonSoundOFF.guiTexture.enabled = true;
					}
				}

				// Applies the possibly new music state: loud when on, 0 when off.
				SetMusicVolume(loud);
				
				bTouching = true;
				
				// Touch start x. The release counts as a tap only if the finger stays within the
				// threshold of this value.
				PositionX = Input.GetTouch(i).position.x;
				
				iRay = Camera.main.ScreenPointToRay(Input.GetTouch(i).position);
				iRaycastHit = new RaycastHit();
				
				//
				// dec18
				Vector2 Outvalue = Input.GetTouch(i).position;
				Vector3 OutVector = new Vector3(Outvalue.x, Outvalue.y, 10);
				
				// Seeds the drag, so the first Moved delta is measured from the touch start.
				vPrevPos = new Vector3(OutVector.x, OutVector.y, OutVector.z);
				
				//
				if (Physics.Raycast(iRay, out iRaycastHit))
				{
					GameObject iTouched = iRaycastHit.transform.gameObject;
					
					// LEVEL 1
					if(iTouched == iLevel_01)
					{
						// Gives the pressed look only; the scene load happens on release. Level 1
						// has no padlock and always gets the pressed look.
						iLevel_01.transform.localScale = vButtonPressedSize;
						iLevel_01_shadow.transform.localScale = vShadowPressedSize;
						
						// Touching any level button, locked or not, enables dragging for this
						// touch, so the row is scrolled by grabbing a level.
						bCanMove = true;
					}

					// LEVEL 2
					if(iTouched == iLevel_02)
					{
						// A visible padlock marks the level as locked: it gets no pressed look,
						// but dragging still starts.
						if(!iLevel_02_padlock.gameObject.renderer.enabled)
						{
							iLevel_02.transform.localScale = vButtonPressedSize;
							iLevel_02_shadow.transform.localScale = vShadowPressedSize;
						}
						else
						{
							// PADLOCK
						}

						bCanMove = true;
					}

					// LEVEL 3
					if(iTouched == iLevel_03)
					{
						if(!iLevel_03_padlock.gameObject.renderer.enabled)
						{
							iLevel_03.transform.localScale = vButtonPressedSize;
							iLevel_03_shadow.transform.localScale = vShadowPressedSize;
						}
						else
						{
							// PADLOCK
						}
						
						bCanMove = true;
					}
							
					// 4
					if(iTouched == iLevel_04)
					{
						if(!iLevel_04_padlock.gameObject.renderer.enabled)
						{
							iLevel_04.transform.localScale = vButtonPressedSize;
							iLevel_04_shadow.transform.localScale = vShadowPressedSize;
						}
						else
						{
							// PADLOCK
						}
						
						bCanMove = true;
					}

					// 5
					if(iTouched == iLevel_05)
					{
						if(!iLevel_05_padlock.gameObject.renderer.enabled)
						{
							iLevel_05.transform.localScale = vButtonPressedSize;
							iLevel_05_shadow.transform.localScale = vShadowPressedSize;
						}
						else
						{
							// PADLOCK
						}
						
						bCanMove = true;
					}

					// 6
					if(iTouched == iLevel_06)
					{
						if(!iLevel_06_padlock.gameObject.renderer.enabled)
						{
							iLevel_06.transform.localScale = vButtonPressedSize;
							iLevel_06_shadow.transform.localScale = vShadowPressedSize;
						}
						else
						{
							// PADLOCK
						}
						
						bCanMove = true;
					}

					// 7
					if(iTouched == iLevel_07)
					{
						if(!iLevel_07_padlock.gameObject.renderer.enabled)
						{
							iLevel_07.transform.localScale = vButtonPressedSize;
							iLevel_07_shadow.transform.localScale = vShadowPressedSize;
						}
						else
						{
							// PADLOCK
						}
						
						bCanMove = true;
					}

					// 8
					if(iTouched == iLevel_08)
					{
						if(!iLevel_08_padlock.gameObject.renderer.enabled)
						{
							iLevel_08.transform.localScale = vButtonPressedSize;
							iLevel_08_shadow.transform.localScale = vShadowPressedSize;
						}
						else
						{
							// PADLOCK
						}
						
						bCanMove = true;
					}

					// 9
					if(iTouched == iLevel_09)
					{
						if(!iLevel_09_padlock.gameObject.renderer.enabled)
						{
							iLevel_09.transform.localScale = vButtonPressedSize;
							iLevel_09_shadow.transform.localScale = vShadowPressedSize;
						}
						else
						{
							// PADLOCK
						}
						
						bCanMove = true;
					}

					// LEVEL 10
					if(iTouched == iLevel_10)
					{
						if(!iLevel_10_padlock.gameObject.renderer.enabled)
						{
							iLevel_10.transform.localScale = vButtonPressedSize;
							iLevel_10_shadow.transform.localScale = vShadowPressedSize;
						}
						else
						{
							// PADLOCK
						}
						
						bCanMove = true;
					}

					// 11
					if(iTouched == iLevel_11)
					{
						if(!iLevel_11_padlock.gameObject.renderer.enabled)
						{
							iLevel_11.transform.localScale = vButtonPressedSize;
							iLevel_11_shadow.transform.localScale = vShadowPressedSize;
						}
						else
						{
							// PADLOCK
						}
						
						bCanMove = true;
					}

					// 12
					if(iTouched == iLevel_12)
					{
						if(!iLevel_12_padlock.gameObject.renderer.enabled)
						{
							iLevel_12.transform.localScale = vButtonPressedSize;
							iLevel_12_shadow.transform.localScale = vShadowPressedSize;
						}
						else
						{
							// PADLOCK
						}
						
						bCanMove = true;
					}

					// 13
					if(iTouched == iLevel_13)
					{
						if(!iLevel_13_padlock.gameObject.renderer.enabled)
						{
							iLevel_13.transform.localScale = vButtonPressedSize;
							iLevel_13_shadow.transform.localScale = vShadowPressedSize;
						}
						
						bCanMove = true;
					}
					
					// 14
					if(iTouched == iLevel_14)
					{
						if(!iLevel_14_padlock.gameObject.renderer.enabled)
						{
							iLevel_14.transform.localScale = vButtonPressedSize;
							iLevel_14_shadow.transform.localScale = vShadowPressedSize;
						}
						
						bCanMove = true;
					}
					
					// 15
					if(iTouched == iLevel_15)
					{
						if(!iLevel_15_padlock.gameObject.renderer.enabled)
						{
							iLevel_15.transform.localScale = vButtonPressedSize;
							iLevel_15_shadow.transform.localScale = vShadowPressedSize;
						}
						
						bCanMove = true;
					}

					// 16
					if(iTouched == iLevel_16)
					{
						if(!iLevel_16_padlock.gameObject.renderer.enabled)
						{
							iLevel_16.transform.localScale = vButtonPressedSize;
							iLevel_16_shadow.transform.localScale = vShadowPressedSize;
						}
						
						bCanMove = true;
					}

					// 17
					if(iTouched == iLevel_17)
					{
						if(!iLevel_17_padlock.gameObject.renderer.enabled)
						{
							iLevel_17.transform.localScale = vButtonPressedSize;
							iLevel_17_shadow.transform.localScale = vShadowPressedSize;
						}
						
						bCanMove = true;
					}
					
					// 18
					if(iTouched == iLevel_18)
					{
						if(!iLevel_18_padlock.gameObject.renderer.enabled)
						{
							iLevel_18.transform.localScale = vButtonPressedSize;
							iLevel_18_shadow.transform.localScale = vShadowPressedSize;
						}
						
						bCanMove = true;
					}

					// dec05
					// 19
					TouchTest(ref iTouched,
					          ref iLevel_19,
					          ref iLevel_19_padlock,
					          ref iLevel_19_shadow);

					// 20
					TouchTest(ref iTouched,
					          ref iLevel_20,
					          ref iLevel_20_padlock,
					          ref iLevel_20_shadow);

					// BUY
					if(iTouched == iBuyButton)
					{
						// Pressed highlight for a fixed button. It is cleared when the touch ends
						// or while no finger is down.
						iBuyButton_shadow.gameObject.renderer.enabled = true;
					}
					
					// MORE
					if(iTouched == iMoreButton)
					{
						iMoreButton_shadow.gameObject.renderer.enabled = true;
					}

					// EXIT
					if(iTouched == iExitButton)
					{
						iExitButton_shadow.gameObject.renderer.enabled = true;
					}
					
				}
			}
			
			// move
			if(Input.GetTouch(i).phase == TouchPhase.Moved)
			{
				// Any touch activity restores the normal volume, undoing the lower volume set
				// before an interstitial.
				SetMusicVolume(loud);

				if(bCanMove)
				{
					// dec18
					Vector2 FirstRaycastPoint = Input.GetTouch(i).position;
					Vector3 v = new Vector3 (FirstRaycastPoint.x, FirstRaycastPoint.y, 10);

					// Drag delta in world units: the pixel movement divided by 100 scaled to
					// screen width. At 1920 px wide, 100 px moves the row 1 unit; at 960 px the
					// divisor is 50, so 100 px moves 2 units. A full-width swipe therefore moves
					// 19.2 units on any screen.
					scrollPositionX = v.x - vPrevPos.x;
					scrollPositionX /= 100.0f * (Screen.width / 1920.0f);

					// Overwritten after the delta, so the next Moved phase measures only new
					// movement.
					vPrevPos = new Vector3(v.x, v.y, v.z);
					
					//
					fScrollX += scrollPositionX;
					
					// FROM HERE
					GlobalScript.fScrollX = fScrollX;

					// Tap threshold, measured from the touch start x: 25 px on screens narrower
					// than 1200 px, 50 px otherwise. Past it, the release no longer counts as a
					// tap and the latest deltaPosition.x becomes the fling speed.
					if(Mathf.Abs(Input.GetTouch(i).position.x - PositionX) > (Screen.width < 1200 ? 25.0f : 50.0f))
					{
						bMoved = true;
						
						fSpeedX = Input.GetTouch(i).deltaPosition.x;
					}

					// There is no range check while dragging, so the row may be pulled past its
					// limits; the idle spring pulls it back after release.
					foreach(var item in iMoveableGameObjets)
					{
						vPos = new Vector3(item.transform.localPosition.x + scrollPositionX,
										   item.transform.localPosition.y,
										   item.transform.localPosition.z);
						
						item.transform.localPosition = vPos;
					}
				}
				else
				{
					// Touches that did not start on a level button still track travel, so a swipe
					// that starts on Buy, More or Exit does not trigger them on release.
					if(Mathf.Abs(Input.GetTouch(i).position.x - PositionX) > (Screen.width < 1200 ? 25.0f : 50.0f))
					{
						bMoved = true;
					}
					
				}
				
				bTouching = true;
			}

			if(Input.GetTouch(i).phase == TouchPhase.Ended)
			{
				// Ending a touch clears the drag state. It also resets padlock shrink progress to
				// 0, so the next shrink starts from the big size.
				bTouching = false;
				
				bCanMove = false;
				
				fLerp = 0;
				
				SetMusicVolume(loud);
			
				// A dragged touch performs no action; it only hides the Buy and Exit highlights.
				if(bMoved)
				{
					bMoved = false;

					iBuyButton_shadow.gameObject.renderer.enabled = false;
					iExitButton_shadow.gameObject.renderer.enabled = false;
				}
				else
				{
					// The target is looked up again at the release position, so the action applies
					// to whatever object is under the finger on release.
					iRay = Camera.main.ScreenPointToRay(Input.GetTouch(i).position);
					iRaycastHit = new RaycastHit();
					
					if (Physics.Raycast(iRay, out iRaycastHit))
					{
						GameObject iTouched = iRaycastHit.transform.gameObject;

						// LEVEL 1
						if(iTouched == iLevel_01)
						{
							// Level 1 is never locked and uses the first-launch overlay before
							// loading.
							playClickSound();
							GUI_Loading_Text_FirstLaunch();
							
							// The chosen level name is stored in GlobalScript.sCurrentLevel, then
							// that scene is loaded by name.
							GlobalScript.sCurrentLevel = "Level_01";
							Application.LoadLevel(GlobalScript.sCurrentLevel);
						}

						// LEVEL 2
						if(iTouched == iLevel_02)
						{
							// Loads when the level is unlocked or when
							// GlobalScript.ALL_LEVEL_AVAILABLE is set. Otherwise the padlock is
							// enlarged and later shrinks back in the idle block.
							if(!iLevel_02_padlock.gameObject.renderer.enabled || GlobalScript.ALL_LEVEL_AVAILABLE)
							{
								playClickSound();
								GUI_Loading_Text();

								GlobalScript.sCurrentLevel = "Level_02";
								Application.LoadLevel(GlobalScript.sCurrentLevel);
							}
							else
							{
								// bTouching is already false at this point, so the padlock starts
								// shrinking in this same frame's idle block.
								iLevel_02_padlock.transform.localScale = vPadlockBigSize;
							}
						}

						// LEVEL 3
						if(iTouched == iLevel_03)
						{
							if(!iLevel_03_padlock.gameObject.renderer.enabled || GlobalScript.ALL_LEVEL_AVAILABLE)
							{
								playClickSound();
								GUI_Loading_Text();
								
								GlobalScript.sCurrentLevel = "Level_03";
								Application.LoadLevel(GlobalScript.sCurrentLevel);
							}
							else
							{
								iLevel_03_padlock.transform.localScale = vPadlockBigSize;
							}
						}

						// 4
						if(iTouched == iLevel_04)
						{
							if(!iLevel_04_padlock.gameObject.renderer.enabled || GlobalScript.ALL_LEVEL_AVAILABLE)
							{
								playClickSound();
								GUI_Loading_Text();
								
								GlobalScript.sCurrentLevel = "Level_04";
								Application.LoadLevel(GlobalScript.sCurrentLevel);
							}
							else
							{
								iLevel_04_padlock.transform.localScale = vPadlockBigSize;
							}
						}

						// 5
						if(iTouched == iLevel_05)
						{
							if(!iLevel_05_padlock.gameObject.renderer.enabled || GlobalScript.ALL_LEVEL_AVAILABLE)
							{
								playClickSound();
								GUI_Loading_Text();
								
								GlobalScript.sCurrentLevel = "Level_05";
								Application.LoadLevel(GlobalScript.sCurrentLevel);
							}
							else
							{
								iLevel_05_padlock.transform.localScale = vPadlockBigSize;
							}
						}

						// 6
						if(iTouched == iLevel_06)
						{
							if(!iLevel_06_padlock.gameObject.renderer.enabled || GlobalScript.ALL_LEVEL_AVAILABLE)
							{
								playClickSound();
								GUI_Loading_Text();
								
								GlobalScript.sCurrentLevel = "Level_06";
								Application.LoadLevel(GlobalScript.sCurrentLevel);
							}
							else
							{
								iLevel_06_padlock.transform.localScale = vPadlockBigSize;
							}
						}

						// 7
						if(iTouched == iLevel_07)
						{
							if(!iLevel_07_padlock.gameObject.renderer.enabled || GlobalScript.ALL_LEVEL_AVAILABLE)
							{
								playClickSound();
								GUI_Loading_Text();
								
								GlobalScript.sCurrentLevel = "Level_07";
								Application.LoadLevel(GlobalScript.sCurrentLevel);
							}
							else
							{
								iLevel_07_padlock.transform.localScale = vPadlockBigSize;
							}
						}

						// 8
						if(iTouched == iLevel_08)
						{
							if(!iLevel_08_padlock.gameObject.renderer.enabled || GlobalScript.ALL_LEVEL_AVAILABLE)
							{
								playClickSound();
								GUI_Loading_Text();
								
								GlobalScript.sCurrentLevel = "Level_08";
								Application.LoadLevel(GlobalScript.sCurrentLevel);
							}
							else
							{
								iLevel_08_padlock.transform.localScale = vPadlockBigSize;
							}
						}

						// 9
						if(iTouched == iLevel_09)
						{
							if(!iLevel_09_padlock.gameObject.renderer.enabled || GlobalScript.ALL_LEVEL_AVAILABLE)
							{
								playClickSound();
								GUI_Loading_Text();
								
								GlobalScript.sCurrentLevel = "Level_09";
								Application.LoadLevel(GlobalScript.sCurrentLevel);
							}
							else
							{
								iLevel_09_padlock.transform.localScale = vPadlockBigSize;
							}
						}

						// LEVEL 10
						if(iTouched == iLevel_10)
						{
							if(!iLevel_10_padlock.gameObject.renderer.enabled || GlobalScript.ALL_LEVEL_AVAILABLE)
							{
								playClickSound();
								GUI_Loading_Text();
								
								GlobalScript.sCurrentLevel = "Level_10";
								Application.LoadLevel(GlobalScript.sCurrentLevel);
							}
							else
							{
								iLevel_10_padlock.transform.localScale = vPadlockBigSize;
							}
						}

						// 11
						if(iTouched == iLevel_11)
						{
							if(!iLevel_11_padlock.gameObject.renderer.enabled || GlobalScript.ALL_LEVEL_AVAILABLE)
							{
								playClickSound();
								GUI_Loading_Text();
								
								GlobalScript.sCurrentLevel = "Level_11";
								Application.LoadLevel(GlobalScript.sCurrentLevel);
							}
							else
							{
								iLevel_11_padlock.transform.localScale = vPadlockBigSize;
							}
						}

						// 12
						if(iTouched == iLevel_12)
						{
							if(!iLevel_12_padlock.gameObject.renderer.enabled || GlobalScript.ALL_LEVEL_AVAILABLE)
							{
								playClickSound();
								GUI_Loading_Text();
								
								GlobalScript.sCurrentLevel = "Level_12";
								Application.LoadLevel(GlobalScript.sCurrentLevel);
							}
							else
							{
								iLevel_12_padlock.transform.localScale = vPadlockBigSize;
							}
						}

						// 13
						if(iTouched == iLevel_13)
						{
							if(!iLevel_13_padlock.gameObject.renderer.enabled || GlobalScript.ALL_LEVEL_AVAILABLE)
							{
								playClickSound();
								GUI_Loading_Text();
								
								GlobalScript.sCurrentLevel = "Level_13";
								Application.LoadLevel(GlobalScript.sCurrentLevel);
							}
							else
							{
								iLevel_13_padlock.transform.localScale = vPadlockBigSize;
							}
						}
						
						// 14
						if(iTouched == iLevel_14)
						{
							if(!iLevel_14_padlock.gameObject.renderer.enabled || GlobalScript.ALL_LEVEL_AVAILABLE)
							{
								playClickSound();
								GUI_Loading_Text();
								
								GlobalScript.sCurrentLevel = "Level_14";
								Application.LoadLevel(GlobalScript.sCurrentLevel);
							}
							else
							{
								iLevel_14_padlock.transform.localScale = vPadlockBigSize;
							}
						}
						
						// 15
						if(iTouched == iLevel_15)
						{
							if(!iLevel_15_padlock.gameObject.renderer.enabled || GlobalScript.ALL_LEVEL_AVAILABLE)
							{
								playClickSound();
								GUI_Loading_Text();
								
								GlobalScript.sCurrentLevel = "Level_15";
								Application.LoadLevel(GlobalScript.sCurrentLevel);
							}
							else
							{
								iLevel_15_padlock.transform.localScale = vPadlockBigSize;
							}
						}

						// 16
						if(iTouched == iLevel_16)
						{
							if(!iLevel_16_padlock.gameObject.renderer.enabled || GlobalScript.ALL_LEVEL_AVAILABLE)
							{
								playClickSound();
								GUI_Loading_Text();
								
								GlobalScript.sCurrentLevel = "Level_16";
								Application.LoadLevel(GlobalScript.sCurrentLevel);
							}
							else
							{
								iLevel_16_padlock.transform.localScale = vPadlockBigSize;
							}
						}

						// 17
						if(iTouched == iLevel_17)
						{
							if(!iLevel_17_padlock.gameObject.renderer.enabled || GlobalScript.ALL_LEVEL_AVAILABLE)
							{
								playClickSound();
								GUI_Loading_Text();
								
								GlobalScript.sCurrentLevel = "Level_17";
								Application.LoadLevel(GlobalScript.sCurrentLevel);
							}
							else
							{
								iLevel_17_padlock.transform.localScale = vPadlockBigSize;
							}
						}
						
						// 18
						if(iTouched == iLevel_18)
						{
							if(!iLevel_18_padlock.gameObject.renderer.enabled || GlobalScript.ALL_LEVEL_AVAILABLE)
							{
								playClickSound();
								GUI_Loading_Text();
								
								GlobalScript.sCurrentLevel = "Level_18";
								Application.LoadLevel(GlobalScript.sCurrentLevel);
							}
							else
							{
								iLevel_18_padlock.transform.localScale = vPadlockBigSize;
							}
						}
						
						// 19
						Touching (ref iTouched,
						          ref iLevel_19,
						          "Level_19",
						          ref iLevel_19_padlock);
						
						// 20
						Touching (ref iTouched,
						          ref iLevel_20,
						          "Level_20",
						          ref iLevel_20_padlock);

						// BUY BUTTON
						if(iTouched == iBuyButton)
						{
							// Buy opens a separate scene named Level_Buy through the same
							// sCurrentLevel path.
							GlobalScript.sCurrentLevel = "Level_Buy";
							Application.LoadLevel(GlobalScript.sCurrentLevel);
						}
						
						// MORE BUTTON
						if(iTouched == iMoreButton)
						{
							// More opens a store page; GlobalScript.SAMSUNG_APPSTORE picks which
							// of two store links is used.
							if(GlobalScript.SAMSUNG_APPSTORE)
							{
								Application.OpenURL("http://www.samsungapps.com/appquery/sellerProductList.as?SellerID=YOUR_SELLER_ID");
							}
							else
							{
								Application.OpenURL ("market://search?q=pub:Sample Publisher");
							}
						}
						
						// EXIT BUTTON
						if(iTouched == iExitButton)
						{
							// The exit flag is set before quitting so OnGUI stops handling the
							// back key.
							GlobalScript.bGameExit = true; // jan09
							
							Application.Quit();
						}
					}
				}
			}
		}

		// MOVE BACK TO THE ORIGINAL POSITION
		// BUT ONLY IF NOT BEING MOVED (TOUCHED)

		if(!bTouching)
		{
			// LEVEL 1
			iLevel_01.transform.localScale = vButtonOriginalSize;
			// Idle reset: while no finger is down, every button and shadow returns to rest size
			// each frame. Shadows reset to the button rest size, not a separate shadow size.
			iLevel_01_shadow.transform.localScale = vButtonOriginalSize;

			// LEVEL 2
			iLevel_02.transform.localScale = vButtonOriginalSize;
			iLevel_02_shadow.transform.localScale = vButtonOriginalSize;
			
			// Shrinks an enlarged padlock. With fLerp at 0.3 the x scale is 1.3 + (0.3 - 1.3) *
			// 0.3 = 1.0. Lerp clamps fLerp at 1, where the original size is reached. Because fLerp
			// is shared, two enlarged padlocks each add 0.1 in the same frame and shrink twice as
			// fast.
			if(iLevel_02_padlock.transform.localScale.x != vPadlockOriginalSize.x)
			{
				fLerp += 0.1f;
				iLevel_02_padlock.transform.localScale = Vector3.Lerp(vPadlockBigSize, vPadlockOriginalSize, fLerp);
			}

			// 3
			iLevel_03.transform.localScale = vButtonOriginalSize;
			iLevel_03_shadow.transform.localScale = vButtonOriginalSize;
			
			if(iLevel_03_padlock.transform.localScale.x != vPadlockOriginalSize.x)
			{
				fLerp += 0.1f;
				iLevel_03_padlock.transform.localScale = Vector3.Lerp(vPadlockBigSize, vPadlockOriginalSize, fLerp);
			}
			
			// 4
			iLevel_04.transform.localScale = vButtonOriginalSize;
			iLevel_04_shadow.transform.localScale = vButtonOriginalSize;
			
			if(iLevel_04_padlock.transform.localScale.x != vPadlockOriginalSize.x)
			{
				fLerp += 0.1f;
				iLevel_04_padlock.transform.localScale = Vector3.Lerp(vPadlockBigSize, vPadlockOriginalSize, fLerp);
			}

			// 5
			iLevel_05.transform.localScale = vButtonOriginalSize;
			iLevel_05_shadow.transform.localScale = vButtonOriginalSize;
			
			if(iLevel_05_padlock.transform.localScale.x != vPadlockOriginalSize.x)
			{
				fLerp += 0.1f;
				iLevel_05_padlock.transform.localScale = Vector3.Lerp(vPadlockBigSize, vPadlockOriginalSize, fLerp);
			}

			// 6
			iLevel_06.transform.localScale = vButtonOriginalSize;
			iLevel_06_shadow.transform.localScale = vButtonOriginalSize;
			
			if(iLevel_06_padlock.transform.localScale.x != vPadlockOriginalSize.x)
			{
				fLerp += 0.1f;
				iLevel_06_padlock.transform.localScale = Vector3.Lerp(vPadlockBigSize, vPadlockOriginalSize, fLerp);
			}

			// 7
			iLevel_07.transform.localScale = vButtonOriginalSize;
			iLevel_07_shadow.transform.localScale = vButtonOriginalSize;
			
			if(iLevel_07_padlock.transform.localScale.x != vPadlockOriginalSize.x)
			{
				fLerp += 0.1f;
				iLevel_07_padlock.transform.localScale = Vector3.Lerp(vPadlockBigSize, vPadlockOriginalSize, fLerp);
			}

			// 8
			iLevel_08.transform.localScale = vButtonOriginalSize;
			iLevel_08_shadow.transform.localScale = vButtonOriginalSize;
			
			if(iLevel_08_padlock.transform.localScale.x != vPadlockOriginalSize.x)
			{
				fLerp += 0.1f;
				iLevel_08_padlock.transform.localScale = Vector3.Lerp(vPadlockBigSize, vPadlockOriginalSize, fLerp);
			}

			// 9
			iLevel_09.transform.localScale = vButtonOriginalSize;
			iLevel_09_shadow.transform.localScale = vButtonOriginalSize;
			
			if(iLevel_09_padlock.transform.localScale.x != vPadlockOriginalSize.x)
			{
				fLerp += 0.1f;
				iLevel_09_padlock.transform.localScale = Vector3.Lerp(vPadlockBigSize, vPadlockOriginalSize, fLerp);
			}

			// 10
			iLevel_10.transform.localScale = vButtonOriginalSize;
			iLevel_10_shadow.transform.localScale = vButtonOriginalSize;
			
			if(iLevel_10_padlock.transform.localScale.x != vPadlockOriginalSize.x)
			{
				fLerp += 0.1f;
				iLevel_10_padlock.transform.localScale = Vector3.Lerp(vPadlockBigSize, vPadlockOriginalSize, fLerp);
			}

			// 11
			iLevel_11.transform.localScale = vButtonOriginalSize;
			iLevel_11_shadow.transform.localScale = vButtonOriginalSize;
			
			if(iLevel_11_padlock.transform.localScale.x != vPadlockOriginalSize.x)
			{
				fLerp += 0.1f;
				iLevel_11_padlock.transform.localScale = Vector3.Lerp(vPadlockBigSize, vPadlockOriginalSize, fLerp);
			}
			
			// 12
			iLevel_12.transform.localScale = vButtonOriginalSize;
			iLevel_12_shadow.transform.localScale = vButtonOriginalSize;
			
			if(iLevel_12_padlock.transform.localScale.x != vPadlockOriginalSize.x)
			{
				fLerp += 0.1f;
				iLevel_12_padlock.transform.localScale = Vector3.Lerp(vPadlockBigSize, vPadlockOriginalSize, fLerp);
			}
			
			// 13
			iLevel_13.transform.localScale = vButtonOriginalSize;
			iLevel_13_shadow.transform.localScale = vButtonOriginalSize;
			
			if(iLevel_13_padlock.transform.localScale.x != vPadlockOriginalSize.x)
			{
				fLerp += 0.1f;
				iLevel_13_padlock.transform.localScale = Vector3.Lerp(vPadlockBigSize, vPadlockOriginalSize, fLerp);
			}
			
			// 14
			iLevel_14.transform.localScale = vButtonOriginalSize;
			iLevel_14_shadow.transform.localScale = vButtonOriginalSize;
			
			if(iLevel_14_padlock.transform.localScale.x != vPadlockOriginalSize.x)
			{
				fLerp += 0.1f;
				iLevel_14_padlock.transform.localScale = Vector3.Lerp(vPadlockBigSize, vPadlockOriginalSize, fLerp);
			}
			
			// 15
			iLevel_15.transform.localScale = vButtonOriginalSize;
			iLevel_15_shadow.transform.localScale = vButtonOriginalSize;
			
			if(iLevel_15_padlock.transform.localScale.x != vPadlockOriginalSize.x)
			{
				fLerp += 0.1f;
				iLevel_15_padlock.transform.localScale = Vector3.Lerp(vPadlockBigSize, vPadlockOriginalSize, fLerp);
			}
			
			// 16
			iLevel_16.transform.localScale = vButtonOriginalSize;
			iLevel_16_shadow.transform.localScale = vButtonOriginalSize;
			
			if(iLevel_16_padlock.transform.localScale.x != vPadlockOriginalSize.x)
			{
				fLerp += 0.1f;
				iLevel_16_padlock.transform.localScale = Vector3.Lerp(vPadlockBigSize, vPadlockOriginalSize, fLerp);
			}

			// 17
			iLevel_17.transform.localScale = vButtonOriginalSize;
			iLevel_17_shadow.transform.localScale = vButtonOriginalSize;
			
			if(iLevel_17_padlock.transform.localScale.x != vPadlockOriginalSize.x)
			{
				fLerp += 0.1f;
				iLevel_17_padlock.transform.localScale = Vector3.Lerp(vPadlockBigSize, vPadlockOriginalSize, fLerp);
			}
			
			// 18
			iLevel_18.transform.localScale = vButtonOriginalSize;
			iLevel_18_shadow.transform.localScale = vButtonOriginalSize;
			
			if(iLevel_18_padlock.transform.localScale.x != vPadlockOriginalSize.x)
			{
				fLerp += 0.1f;
				iLevel_18_padlock.transform.localScale = Vector3.Lerp(vPadlockBigSize, vPadlockOriginalSize, fLerp);
			}
			
			// 19
			GameObjectNotTouching(ref iLevel_19,
			                      ref iLevel_19_padlock,
			                      ref iLevel_19_shadow);
			
			// 20
			GameObjectNotTouching(ref iLevel_20,
			                      ref iLevel_20_padlock,
			                      ref iLevel_20_shadow);

			// Fixed-button highlights are cleared while no finger is down.
			iBuyButton_shadow.gameObject.renderer.enabled = false;
			iMoreButton_shadow.gameObject.renderer.enabled = false;
			iExitButton_shadow.gameObject.renderer.enabled = false;
			
			// dec02
			if(!bLoadingText)
			{
				// MOVE
				// dec03
				// 2nd Page of Levels
				if(fScrollX > 5.0f)
				{
					// Spring at the right limit: each frame moves the row back by 8% of its
					// overshoot past 5. At fScrollX = 15 the step is (-15 + 5) * 0.08 = -0.8,
					// leaving 14.2. The fling speed is damped as well.
					scrollPositionX = (-fScrollX + 5.0f) * 0.08f;
					
					fScrollX += scrollPositionX;
					
					fSpeedX *= 0.9f;

					foreach(var item in iMoveableGameObjets)
					{
						vPos = new Vector3(item.transform.localPosition.x + scrollPositionX,
										   item.transform.localPosition.y,
										   item.transform.localPosition.z);
						
						item.transform.localPosition = vPos;
					}
				}

				// 
				if(fScrollX < fScrollMinX)
				{
					// Spring at the left limit, mirroring the one above: at fScrollX = -100 the
					// step is (-90 + 100) * 0.08 = +0.8.
					scrollPositionX = (fScrollMinX - fScrollX) * 0.08f;
					
					fScrollX += scrollPositionX;
					
					fSpeedX *= 0.9f;

					foreach(var item in iMoveableGameObjets)
					{
						vPos = new Vector3(item.transform.localPosition.x + scrollPositionX,
										   item.transform.localPosition.y,
										   item.transform.localPosition.z);
						
						item.transform.localPosition = vPos;
					}
				}
				
				// dec18
				scrollPositionX = fSpeedX/40.0f;
				// Fling: each idle frame moves fSpeedX / 40 units and keeps 90% of the speed. A
				// last drag delta of 40 px moves 1, 0.9, 0.81 and so on, about 10 units in total.
				// This runs after the spring, so a fling toward a limit is damped and pulled back
				// in the same frames.
				fSpeedX *= 0.9f;
				
				fScrollX += scrollPositionX;

				foreach(var item in iMoveableGameObjets)
				{
					vPos = new Vector3(item.transform.localPosition.x + scrollPositionX,
									   item.transform.localPosition.y,
									   item.transform.localPosition.z);
					
					item.transform.localPosition = vPos;
				}
			}
		}

		// Each request shows at most one interstitial: the request flag is cleared first, then the
		// first ready provider is used, in this order: Prime31 AdMob, the Chartboost Default
		// location, Unity Ads, then a fallback. Music drops to the silent volume first, and the
		// next touch restores it.
		if(GlobalScript.bAdMobInterstitialAtStart
		   && GlobalScript.bShowAdMobInterstitialAtMainMenu)
		{
			GlobalScript.bShowAdMobInterstitialAtMainMenu = false;
			
			if(Prime31.AdMobAndroid.isInterstitalReady())
			{
				SetMusicVolume(silent);

				Prime31.AdMobAndroid.displayInterstital();
			}
		    else
			if(Prime31.ChartboostAndroid.hasCachedInterstitial("Default"))
		    {
				SetMusicVolume(silent);

				Prime31.ChartboostAndroid.showInterstitial("Default");
				// While this flag is set, the touch loop above ignores all touches.
				GlobalScript.bCBIisShowing = true;
			}
			else
			if(UnityEngine.Advertisements.Advertisement.isInitialized
			&& UnityEngine.Advertisements.Advertisement.IsReady())//jan31
			{
				SetMusicVolume(silent);

				UnityEngine.Advertisements.Advertisement.Show();
			}
			else
			{
				SetMusicVolume(silent);

				// Fallback: when GlobalScript.nEOR_interstitial equals 100, an MmediaAd
				// interstitial is requested. Otherwise the first fallback shows a StartApp splash,
				// only when there is a connection. Later fallbacks show a regular StartApp ad and
				// preload the next one.
				if(GlobalScript.nEOR_interstitial == 100)
				{
					SetMusicVolume(silent);

					// feb24
					MmediaAd.Instance().LoadInterstitialAd(false);
				}
				else
				if(!GlobalScript.bStartAppSplashAd)
				{	
					if(GlobalScript.CheckInternetConnection())
					{
						SetMusicVolume(silent);
							
						StartAppWrapper.showSplash();
						StartAppWrapper.loadAd();
					}
						
					// Set even without a connection, so the splash is attempted at most once.
					GlobalScript.bStartAppSplashAd = true;
				}
				else
				{
					SetMusicVolume(silent);
					
					StartAppWrapper.showAd();
					StartAppWrapper.loadAd();
				}
			}
		}
	}
	
	//
	void OnGUI()
	{
		// OnGUI can run several times per frame. The exit flag keeps the quit path from repeating
		// and also stops it after the Exit button was used.
		if(GlobalScript.bGameExit)
			return;

		// SAMSUNG - not in Update
		if(Application.platform == RuntimePlatform.Android
			&& Input.GetKey(KeyCode.Escape)
           	&& GlobalScript.SAMSUNG_APPSTORE)
		{
			// The back key quits directly only on Android with GlobalScript.SAMSUNG_APPSTORE set,
			// and this is handled in OnGUI rather than in Update.
			GlobalScript.bGameExit = true;
			GUI_Exiting_Text();
			
			Application.Quit();
		}
	}

	// feb26
	void RefreshInterstitialAd()
    {
	    // Called once from Start. It requests or caches an interstitial only when that provider
	    // has none ready, so Update's readiness checks can find one later.
	    if(!Prime31.AdMobAndroid.isInterstitalReady())
	    {
	        Prime31.AdMobAndroid.requestInterstital(GlobalScript.sAdmobAndroidInterstitialID);
	    }
	      
	    if(!Prime31.ChartboostAndroid.hasCachedInterstitial("Default"))
	    {
	        Prime31.ChartboostAndroid.cacheInterstitial("Default");
	    }
    }
    
    //
	void SetMusicVolume(float volume) 
	{
		// Every volume change in this file goes through here, so a muted setting always wins: with
		// music off, any requested volume becomes 0.
		if(!GlobalScript.bMusicON)
			volume = 0;
			
		// Unity's object truth test skips the change when no Music object was found.
		if(Music)
		{
			Music.GetComponent<AudioSource>().volume = volume;
		}
	}
	
	//
	public void playClickSound ()
	{
		// don't play music if OFF
		if(!GlobalScript.bMusicON)
			return;	
		
		// With no clips assigned, only a message is printed. Random.Range with int bounds excludes
		// the upper bound, so with 3 clips the index is 0, 1 or 2.
		if (clickSounds.Length < 1) 
		{
			print ("There is no click sound...");
		}
		else
		{
			int randomClickSoundIndex = Random.Range(0, clickSounds.Length);
			AudioSource.PlayClipAtPoint (clickSounds[randomClickSoundIndex], new Vector3(0.0f, 0.0f, 0.0f));
		}
		
		// Reached only with music on, so the music returns to the loud volume.
		SetMusicVolume(loud);
	}
	
	//
	void OnApplicationQuit() 
	{
		// Writes pending PlayerPrefs changes, such as the v300 and iFirstLaunch keys, to storage
		// on quit.
		PlayerPrefs.Save();
	}

	//
	void SetupGameObject(ref GameObject iLevel,
						string sLevel,
	                     ref GameObject iLevel_padlock,
	                     string sLevel_padlock,
	                     ref GameObject iLevel_stars,
	                     string sLevel_stars,
	                     ref GameObject iLevel_shadow,
	                     string sLevel_shadow,
	                     string sPrevLevel)
	{
		// Same steps as the inline blocks for levels 2 to 18. It finds each object by name and
		// appends it at the shared mdb cursor in the order level, padlock, stars, shadow. It hides
		// the padlock when sPrevLevel is saved. The ref parameters write the found objects back
		// into the level fields.
		iLevel = GameObject.Find (sLevel);
		iMoveableGameObjets.SetValue(iLevel, mdb++);
		
		iLevel_padlock = GameObject.Find (sLevel_padlock);
		iMoveableGameObjets.SetValue(iLevel_padlock, mdb++);

		if(PlayerPrefs.HasKey(sPrevLevel))
		{
			iLevel_padlock.gameObject.renderer.enabled = false;
		}
		
		iLevel_stars = GameObject.Find(sLevel_stars);
		iMoveableGameObjets.SetValue(iLevel_stars, mdb++);
		
		iLevel_shadow = GameObject.Find(sLevel_shadow);
		iMoveableGameObjets.SetValue(iLevel_shadow, mdb++);
	}
	
	//
	void TouchTest(ref GameObject touch,
	               ref GameObject iLevel,
	               ref GameObject iLevel_padlock,
	               ref GameObject iLevel_shadow)
	{
		// Press feedback for one level: the pressed look only when unlocked, and dragging enabled
		// either way. The hit collider must be on the level object itself; hits on its stars,
		// shadow or padlock do not match.
		if(touch == iLevel)
		{
			if(!iLevel_padlock.gameObject.renderer.enabled)
			{
				iLevel.transform.localScale = vButtonPressedSize;
				iLevel_shadow.transform.localScale = vShadowPressedSize;
			}
			
			bCanMove = true;
		}
	}
	
	//
	void Touching (ref GameObject touch,
	               ref GameObject iLevel,
	               string sCurrentLevel,
	               ref GameObject iLevel_padlock)
	{
		// Release action for one level, the same as the inline blocks for levels 2 to 18. It loads
		// when the level is unlocked or all levels are available, and otherwise enlarges the
		// padlock.
		if(touch == iLevel)
		{
			if(!iLevel_padlock.gameObject.renderer.enabled || GlobalScript.ALL_LEVEL_AVAILABLE)
			{
				playClickSound();
				GUI_Loading_Text();
				
				GlobalScript.sCurrentLevel = sCurrentLevel;
				Application.LoadLevel(GlobalScript.sCurrentLevel);
			}
			else
			{
				iLevel_padlock.transform.localScale = vPadlockBigSize;
			}
		}
	}
	
	//
	void GameObjectNotTouching(ref GameObject iLevel,
	                           ref GameObject iLevel_padlock,
	                           ref GameObject iLevel_shadow)
	{
		// Idle reset for one level, the same as the inline steps for levels 2 to 18, including the
		// shared fLerp increment.
		iLevel.transform.localScale = vButtonOriginalSize;
		iLevel_shadow.transform.localScale = vButtonOriginalSize;
				
		if(iLevel_padlock.transform.localScale.x != vPadlockOriginalSize.x)
		{
			fLerp += 0.1f;
			iLevel_padlock.transform.localScale = Vector3.Lerp(vPadlockBigSize, vPadlockOriginalSize, fLerp);
		}
	}
	
	// dec02
	void GUI_Loading_Text_FirstLaunch()
	{
		// nov02
		if(!PlayerPrefs.HasKey("iFirstLaunch"))
		{
			// The first-launch key is written before the art is chosen, so only the first level-1
			// load ever shows the first-launch art. Later loads show the regular grass.
			PlayerPrefs.SetInt("iFirstLaunch", 1);
			
			iLoadingFirstGrass.gameObject.GetComponent<Renderer>().enabled = true;
		}
		else
		{
			iLoadingGrass.gameObject.GetComponent<Renderer>().enabled = true;
		}

		// From here the steps match GUI_Loading_Text: background on, menu GUI and sound controls
		// off, and bLoadingText set. That flag stops idle scrolling and lets FixedUpdate hide the
		// overlay later.
		iWindowBackground.gameObject.GetComponent<Renderer>().enabled = true;
		
		// GUI OFF
		iGUI.gameObject.SetActive(false);

		iButtonSoundON.GetComponent<GUITexture>().enabled = false;
		iButtonSoundOFF.GetComponent<GUITexture>().enabled = false;
		iMusicText.GetComponent<GUIText>().enabled = false;
		
		//
		bLoadingText = true;
	}
	
	//
	void GUI_Loading_Text()
	{
		// Regular overlay, used at menu start and for every level tap except level 1.
		iLoadingGrass.gameObject.GetComponent<Renderer>().enabled = true;
		iWindowBackground.gameObject.GetComponent<Renderer>().enabled = true;
		
		// GUI OFF
		iGUI.gameObject.SetActive(false);

		iButtonSoundON.GetComponent<GUITexture>().enabled = false;
		iButtonSoundOFF.GetComponent<GUITexture>().enabled = false;
		iMusicText.GetComponent<GUIText>().enabled = false;
		
		//
		bLoadingText = true;
	}

	//
	void GUI_Loading_Text_OFF()
	{
		// Hides both overlay variants, since either may be showing. It then restores the GUI, the
		// music label and only the sound button matching the music state.
		iLoadingFirstGrass.gameObject.GetComponent<Renderer>().enabled = false;
		iLoadingGrass.gameObject.GetComponent<Renderer>().enabled = false;
		iWindowBackground.gameObject.GetComponent<Renderer>().enabled = false;
		
		// ON
		iGUI.gameObject.SetActive(true);

		// MUSIC ON-OFF
		if(GlobalScript.bMusicON)
		{
			iButtonSoundON.GetComponent<GUITexture>().enabled = true;
			iMusicText.GetComponent<GUIText>().enabled = true;
		}
		
		if(!GlobalScript.bMusicON)
		{
			iButtonSoundOFF.GetComponent<GUITexture>().enabled = true;
			iMusicText.GetComponent<GUIText>().enabled = true;
		}

		//
		bLoadingText = false;
	}
	
	//
	void GUI_Exiting_Text()
	{
	}
}
