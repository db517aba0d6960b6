/*
 * Runs the upgrade shop screen, where the stored high score is spent as currency on engine,
 * suspension and tire levels. Start looks up the named scene objects and fills in the score and
 * level texts. Update glides the camera in, then reads touches: a tap on Back loads scene 1, and a
 * held finger on a buy button runs down a shared one-second countdown that fires the matching
 * purchase. The purchase methods write the new level and the reduced score back to GlobalScript,
 * refresh the texts and save them.
 */
using UnityEngine;

namespace Lanrorex {
public class Lanrorex_BuyGUITouch : MonoBehaviour {

	private GameObject iMainScore;
	private GameObject iEngineLevelText;
	private GameObject iBuyEngineButton;
	private GameObject iBuyEngineButton_shadow;
	private GameObject iSuspensionLevelText;
	private GameObject iBuySuspensionButton;
	private GameObject iBuySuspensionButton_shadow;
	private GameObject iTiresLevelText;
	private GameObject iBuyTiresButton;
	private GameObject iBuyTiresButton_shadow;
	private GameObject iBackButton;
	private GameObject iBackButton_shadow;

	private GameObject iSelectSign;
	/// <summary>
	/// Countdown in seconds, shared by all three buy buttons; it also sets the size of the select
	/// sign, which shrinks as a purchase nears.
	/// </summary>
	private float fSelectSize = 1;

	public AudioClip iSelectedSound;
	public AudioClip iNotSelectedSound;

	private GameObject iAdMobPlugin_AdPlace;

	private int i;
	float cX;
	float cY;
	float cZ;
	/// <summary>
	/// Camera offset along z that is added to the captured base position; fXNow starts at 0 and so
	/// stays 0 under the multiplication.
	/// </summary>
	private float fZNow = 9.0f;

	private float fXNow = 0;

	/// <summary>
	/// Music volume for this screen, used only when the music setting is on.
	/// </summary>
	private float loud = 0.35f;

	private GameObject Music;

	private void xFixedUpdate(){
		fXNow = fXNow * (0.96f + 0.008f);
		fZNow = fZNow * (0.96f + 0.008f);
		Camera.main.transform.position = new Vector3(cX+fXNow, cY, cZ+fZNow);
	}

	void Awake(){
		// Music...
		Music = GameObject.Find("Music");
		// Runs in Awake so the volume is set before the first frame of the screen.
		SetMusicVolume(loud);

		iSelectSign = GameObject.Find("SelectSign");
		// The select sign stays hidden until a buy button is held, and it is hidden again when a
		// touch ends.
		iSelectSign.GetComponent<GUITexture>().enabled = false;
		GlobalScript.SetScreenRatio(iSelectSign);
	}

	/// <summary>
	/// The volume is forced to 0 when music is turned off, and nothing is set if no object named
	/// "Music" exists.
	/// </summary>
	private void SetMusicVolume(float volume){
		// Music...
		if(GlobalScript.bMusicON == false){
			volume = 0;
		}
		if(Music){
			Music.GetComponent<AudioSource>().volume = volume;
		}
	}

	void Start () {

		// Keeps the device from dimming or sleeping while the shop is open.
		Screen.sleepTimeout = SleepTimeout.NeverSleep;

		iMainScore = GameObject.Find("MainScore");
		// The score shown here is the balance that the buy methods reduce by 1000 per purchase.
		iMainScore.GetComponent<GUIText>().text = GlobalScript.iHighScore.ToString();

		iEngineLevelText = GameObject.Find("EngineLevelText");
		iEngineLevelText.GetComponent<GUIText>().text = "Level:"+GlobalScript.iEngineLevel.ToString();
		iBuyEngineButton = GameObject.Find("BuyEngineButton");
		iBuyEngineButton_shadow = GameObject.Find("BuyEngineButton_shadow");
		iBuyEngineButton_shadow.GetComponent<GUITexture>().enabled = false;

		iSuspensionLevelText = GameObject.Find("SuspensionLevelText");
		iSuspensionLevelText.GetComponent<GUIText>().text = "Level:"+GlobalScript.iSuspensionLevel.ToString();
		iBuySuspensionButton = GameObject.Find("BuySuspensionButton");
		iBuySuspensionButton_shadow = GameObject.Find("BuySuspensionButton_shadow");
		iBuySuspensionButton_shadow.GetComponent<GUITexture>().enabled = false;

		iTiresLevelText = GameObject.Find("TiresLevelText");
		iTiresLevelText.GetComponent<GUIText>().text = "Level:"+GlobalScript.iTiresLevel.ToString();
		iBuyTiresButton = GameObject.Find("BuyTiresButton");
		iBuyTiresButton_shadow = GameObject.Find("BuyTiresButton_shadow");
		iBuyTiresButton_shadow.GetComponent<GUITexture>().enabled = false;

		iBackButton = GameObject.Find("BackButton");
		iBackButton_shadow = GameObject.Find("BackButton_shadow");
		iBackButton_shadow.GetComponent<GUITexture>().enabled = false;

		iAdMobPlugin_AdPlace = GameObject.Find("AdMobPlugin_AdPlace");
		// The ad placeholder texture is hidden when a connection is reported, and stays visible
		// otherwise.
		if(GlobalScript.bInternetConnection == true){
			iAdMobPlugin_AdPlace.GetComponent<GUITexture>().enabled = false;
		}

		// The base camera position is captured once. Update adds a shrinking offset on top of
		// it, so the camera glides in from 9 units along z.
		cX = Camera.main.transform.position.x;
		cY = Camera.main.transform.position.y;
		cZ = Camera.main.transform.position.z;
	}

	void Update () {

		// The offset is multiplied by 0.968 each frame. After 20 frames the z offset is 9 *
		// 0.968^20, about 4.7.
		fXNow = fXNow * (0.96f + 0.008f);
		fZNow = fZNow * (0.96f + 0.008f);
		Camera.main.transform.position = new Vector3(cX+fXNow, cY, cZ+fZNow);

		// Every touch is handled on its own but all of them share fSelectSize, so two stationary
		// fingers on buy buttons each take their deltaTime off the countdown in the same frame.
		for (i = 0;i < Input.touchCount;i++){
			if (Input.GetTouch(i).phase == TouchPhase.Began) {   
				// Back reacts only to a new touch, not a held one; the shadow shown just before
				// the load gives visual feedback.
				if(iBackButton.GetComponent<GUITexture>().HitTest(Input.GetTouch(i).position)){
					iBackButton_shadow.GetComponent<GUITexture>().enabled = true;
					Application.LoadLevel(1);
				}

				// Any new touch, wherever it lands, restarts the countdown, so a purchase needs a
				// fresh hold of about one second.
				fSelectSize = 1; // Back to start zang, zung, zong...
			}
			// Only Stationary touches count; a finger in the Moved phase neither advances nor
			// restarts the countdown.
			if (Input.GetTouch(i).phase == TouchPhase.Stationary) {
				
				if(iBuyEngineButton.GetComponent<GUITexture>().HitTest(Input.GetTouch(i).position)){
					iSelectSign.GetComponent<GUITexture>().enabled = true;
					iBuyEngineButton_shadow.GetComponent<GUITexture>().enabled = true;
					// Each frame of a stationary touch on the button takes its time off
					// fSelectSize. Starting from 1 that is about 1 s before a purchase. The value
					// then returns to 1, so a held finger keeps buying.
					if(fSelectSize > 0){
						fSelectSize -= Time.deltaTime;
					}else{
						BuyBetterEngine();
						fSelectSize = 1.00f;
					}
					iSelectSign.transform.position = new Vector3(iBuyEngineButton.transform.position.x, iBuyEngineButton.transform.position.y, iSelectSign.transform.position.z);
					// The x scale is two thirds of fSelectSize times the screen ratio, and y is
					// fSelectSize; at 0.6 that is 0.4 times the ratio by 0.6, shrinking toward
					// zero just before a buy.
					iSelectSign.GetComponent<GUITexture>().transform.localScale = new Vector3((fSelectSize-fSelectSize/3.0f)*GlobalScript.screenRatio, fSelectSize, 1);
				}
				if(iBuySuspensionButton.GetComponent<GUITexture>().HitTest(Input.GetTouch(i).position)){
					iSelectSign.GetComponent<GUITexture>().enabled = true;
					iBuySuspensionButton_shadow.GetComponent<GUITexture>().enabled = true;
					if(fSelectSize > 0){
						fSelectSize -= Time.deltaTime;
					}else{
						BuyBetterSuspension();
						fSelectSize = 1.00f;
					}
					iSelectSign.transform.position = new Vector3(iBuySuspensionButton.transform.position.x, iBuySuspensionButton.transform.position.y, iSelectSign.transform.position.z);
					iSelectSign.GetComponent<GUITexture>().transform.localScale = new Vector3((fSelectSize-fSelectSize/3.0f)*GlobalScript.screenRatio, fSelectSize, 1);
				}
				if(iBuyTiresButton.GetComponent<GUITexture>().HitTest(Input.GetTouch(i).position)){
					iSelectSign.GetComponent<GUITexture>().enabled = true;
					iBuyTiresButton_shadow.GetComponent<GUITexture>().enabled = true;
					if(fSelectSize > 0){
						fSelectSize -= Time.deltaTime;
					}else{
						BuyBetterTires();
						fSelectSize = 1.00f;
					}
					iSelectSign.transform.position = new Vector3(iBuyTiresButton.transform.position.x, iBuyTiresButton.transform.position.y, iSelectSign.transform.position.z);
					iSelectSign.GetComponent<GUITexture>().transform.localScale = new Vector3((fSelectSize-fSelectSize/3.0f)*GlobalScript.screenRatio, fSelectSize, 1);
				}

			}
			// Only Ended hides the shadows and the sign; fSelectSize is left as it is until the
			// next Began resets it.
			if (Input.GetTouch(i).phase == TouchPhase.Ended){
				iBuyEngineButton_shadow.GetComponent<GUITexture>().enabled = false;
				iBuySuspensionButton_shadow.GetComponent<GUITexture>().enabled = false;
				iBuyTiresButton_shadow.GetComponent<GUITexture>().enabled = false;
				iSelectSign.GetComponent<GUITexture>().enabled = false;
			}
		} // for (i loop)...
	}

	/// <summary>
	/// A purchase needs at least 1000 points. The level is raised and saved first, then 1000 is
	/// taken off and the score is saved. With 2500 points, two buys leave 500 and a third only
	/// plays the failure sound.
	/// </summary>
	private void BuyBetterEngine(){
		if(GlobalScript.iHighScore >= 1000){
			AudioSource.PlayClipAtPoint(iSelectedSound, transform.position);
			GlobalScript.iEngineLevel++;
			iEngineLevelText.GetComponent<GUIText>().text = "Level:"+GlobalScript.iEngineLevel.ToString();
			GlobalScript.SaveEngineLevel();
			// cost
			GlobalScript.iHighScore = GlobalScript.iHighScore - 1000;
			iMainScore.GetComponent<GUIText>().text = GlobalScript.iHighScore.ToString();
			GlobalScript.SaveHighScore();
		}else{
			AudioSource.PlayClipAtPoint(iNotSelectedSound, transform.position);
		}
	}

	/// <summary>
	/// Same cost rule and save order as the engine purchase, but it raises the suspension level.
	/// </summary>
	private void BuyBetterSuspension(){
		if(GlobalScript.iHighScore >= 1000){
			AudioSource.PlayClipAtPoint(iSelectedSound, transform.position);
			GlobalScript.iSuspensionLevel++;
			iSuspensionLevelText.GetComponent<GUIText>().text = "Level:"+GlobalScript.iSuspensionLevel.ToString();
			GlobalScript.SaveSuspensionLevel();
			// cost
			GlobalScript.iHighScore = GlobalScript.iHighScore - 1000;
			iMainScore.GetComponent<GUIText>().text = GlobalScript.iHighScore.ToString();
			GlobalScript.SaveHighScore();
		}else{
			AudioSource.PlayClipAtPoint(iNotSelectedSound, transform.position);
		}
	}

	/// <summary>
	/// Same cost rule and save order as the engine purchase, but it raises the tire level.
	/// </summary>
	private void BuyBetterTires(){
		if(GlobalScript.iHighScore >= 1000){
			AudioSource.PlayClipAtPoint(iSelectedSound, transform.position);
			GlobalScript.iTiresLevel++;
			iTiresLevelText.GetComponent<GUIText>().text = "Level:"+GlobalScript.iTiresLevel.ToString();
			GlobalScript.SaveTiresLevel();
			// cost
			GlobalScript.iHighScore = GlobalScript.iHighScore - 1000;
			iMainScore.GetComponent<GUIText>().text = GlobalScript.iHighScore.ToString();
			GlobalScript.SaveHighScore();
		}else{
			AudioSource.PlayClipAtPoint(iNotSelectedSound, transform.position);
		}
	}
}
}
