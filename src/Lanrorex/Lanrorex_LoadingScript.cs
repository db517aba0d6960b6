/*
 * Gates the first run behind a one-time screen: Start loads build scene 1 at once if the
 * "iLoadingGrassEU" key is saved, otherwise it shows the alternate image and the forward button. A
 * touch on the big forward button, caught in OnGUI, saves that key and stamps GUITimer, and Update
 * loads scene 1 about 0.3 seconds later.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
namespace Lanrorex {
	public class Lanrorex_LoadingScript : MonoBehaviour {
		GameObject iLoadingGrass;
		GameObject iLoadingGrassEU;
		private Ray iRay;
		private RaycastHit iRaycastHit;
		GameObject iButton_Forward;
		GameObject iButton_Forward_Big;
		float startTime;
		/// <summary>
		/// Stays 0 until the tap, which keeps Update from loading early.
		/// </summary>
		float GUITimer ;
		bool load;
		void Awake (){
			iLoadingGrass = GameObject.Find("LoadingGrass");
			iLoadingGrass.gameObject.GetComponent<Renderer>().enabled = true;
			iLoadingGrassEU = GameObject.Find("LoadingGrassEU");
			iLoadingGrassEU.gameObject.GetComponent<Renderer>().enabled = false;
			iButton_Forward = GameObject.Find( "xForward" );
			iButton_Forward.gameObject.GetComponent<Renderer>().enabled = false;
			iButton_Forward_Big = GameObject.Find( "xForwardBig" );
		}
		// Use this for initialization
		void Start() {
			// Only the key's presence counts, not its stored value.
			if (PlayerPrefs.HasKey ("iLoadingGrassEU")) {
				GlobalScript.bAdMobInterstitialAdVisible = false;
				SceneManager.LoadScene(1);
			} else {
				// Keeps the screen on while it waits for a touch.
				Screen.sleepTimeout  = SleepTimeout.NeverSleep;
				startTime = Time.time;
				iLoadingGrass.gameObject.GetComponent<Renderer>().enabled = false;
				iLoadingGrassEU.gameObject.GetComponent<Renderer>().enabled = true;
				iButton_Forward.gameObject.GetComponent<Renderer>().enabled = true;
			}
		}
		void OnGUI() {
			for(var i= 0; i <Input.touchCount;i++){
				switch(Input.GetTouch(i).phase){
				case TouchPhase.Began:
					// The touch position is in screen pixels.
					if(iButton_Forward_Big.GetComponent<GUITexture>().HitTest((Vector3)Input.GetTouch(i).position)){
						iLoadingGrass.gameObject.GetComponent<Renderer>().enabled = true;
						iLoadingGrassEU.gameObject.GetComponent<Renderer>().enabled = false;
						iButton_Forward.gameObject.GetComponent<Renderer>().enabled = false;
						// Saving before the scene loads means the screen is skipped on every later
						// launch.
						PlayerPrefs.SetInt ("iLoadingGrassEU", 1);
						PlayerPrefs.Save();
						GUITimer = Time.time;
					}
					break;
				}
			}
		}
		void Update() {
			// For example, a tap at 5.0 seconds loads on the first frame after 5.3 seconds.
			if ((GUITimer != 0)&&((Time.time - GUITimer) > 0.3f)){
				GlobalScript.bAdMobInterstitialAdVisible = false;
				SceneManager.LoadScene(1);
			}
		}
		void xFixedUpdate()
		{
			float resetTime = 0.3f;
			// While load is false, startTime keeps resetting, so the delay counts from the moment
			// load turns true.
			if (load)
			{
				if (Time.time - startTime > resetTime)
				{
					GlobalScript.bAdMobInterstitialAdVisible = false;
					SceneManager.LoadScene(1);
					load = false;
				}
			}
			else
			{
				startTime = Time.time;
			}
		}
		void xUpdate () {
			for(var i= 0; i <Input.touchCount;i++){
				switch(Input.GetTouch(i).phase){
				case TouchPhase.Ended:
					// construct a ray from the current touch coordinates
					iRay = Camera.main.ScreenPointToRay (Input.GetTouch(i).position);
					iRaycastHit = new RaycastHit();
					if ((Physics.Raycast (iRay, out iRaycastHit))) {
						// Loads only when the first collider the ray hits is the LoadingGrassEU
						// object.
						if (iRaycastHit.transform.gameObject == iLoadingGrassEU) {
							SceneManager.LoadScene(1);
						}
					}
					break;
				}
			}
		}
	}
}
