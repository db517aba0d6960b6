/*
 * Shows a first-run screen and then moves on to scene 1. If the PlayerPrefs key iLoadingGrassEU
 * exists, Start loads scene 1 at once. Otherwise it keeps the screen awake and shows the alternate
 * loading image and the forward button. A touch that begins on the big forward button's GUI
 * texture stores and saves the key, then loads scene 1, so later launches skip this screen. Awake
 * has to run first, because it finds by name the objects that Start and OnGUI use.
 */
using UnityEngine;
							
public class Lanrorex_LoadingScript : MonoBehaviour {
	
	GameObject iLoadingGrass;
	GameObject iLoadingGrassEU;
	Ray iRay;
	RaycastHit iRaycastHit;
	GameObject iButton_Forward;
	GameObject iButton_Forward_Big;	
	
	void Awake() {
		iLoadingGrass = GameObject.Find("LoadingGrass");		
		iLoadingGrass.gameObject.renderer.enabled = true;
		iLoadingGrassEU = GameObject.Find("LoadingGrassEU");		
		iLoadingGrassEU.gameObject.renderer.enabled = false;
		iButton_Forward = GameObject.Find("xForward");		
		iButton_Forward.gameObject.renderer.enabled = false;
		// Only its guiTexture is used, as the hit area for touches.
		iButton_Forward_Big = GameObject.Find("xForwardBig");					
	}	
		
	void Start () {		
		if(PlayerPrefs.HasKey("iLoadingGrassEU")) {			
			Application.LoadLevel(1);
		} else {			
			Screen.sleepTimeout = SleepTimeout.NeverSleep;
			iLoadingGrass.gameObject.renderer.enabled = false;
			iLoadingGrassEU.gameObject.renderer.enabled = true;
			iButton_Forward.gameObject.renderer.enabled = true;					
		}
	}
	
	void OnGUI() {
			// Only one- or two-finger touches are handled; with two fingers, only the second
			// finger's new touch is tested.
			if(Input.touchCount > 0) { // numbers of fingers	
				if(Input.touchCount == 1) {
					if(Input.GetTouch(0).phase == TouchPhase.Began) {					
						if(iButton_Forward_Big.guiTexture.HitTest((Vector3)Input.GetTouch(0).position)) {					
							iLoadingGrass.gameObject.renderer.enabled = true;
							iLoadingGrassEU.gameObject.renderer.enabled = false;
							iButton_Forward.gameObject.renderer.enabled = false;						
							// The stored value is never read back; only HasKey decides whether the
							// screen is skipped.
							PlayerPrefs.SetInt("iLoadingGrassEU",1);
							PlayerPrefs.Save();							
							Application.LoadLevel(1);
						}
					}
				} else if(Input.touchCount == 2) {
					if(Input.GetTouch(1).phase == TouchPhase.Began) {
						if(iButton_Forward_Big.guiTexture.HitTest((Vector3)Input.GetTouch(1).position)) {					
							iLoadingGrass.gameObject.renderer.enabled = true;
							iLoadingGrassEU.gameObject.renderer.enabled = false;
							iButton_Forward.gameObject.renderer.enabled = false;
							PlayerPrefs.SetInt("iLoadingGrassEU",1);
							PlayerPrefs.Save();
							Application.LoadLevel(1);
						}
					}					
				}
			}
	}	
		
	/// <summary>
	/// Casts a ray from the main camera for each touch that has ended, and loads scene 1 if the ray
	/// hits the iLoadingGrassEU object.
	/// </summary>
	void xUpdate() {
		for (int i = 0; i < Input.touchCount; i++) { // numbers of fingers						
			if(Input.GetTouch(i).phase == TouchPhase.Ended) {				
				iRay = Camera.main.ScreenPointToRay(Input.GetTouch(i).position);
				iRaycastHit = new RaycastHit();
				if (Physics.Raycast (iRay, out iRaycastHit)) {
					GameObject iHitObject = iRaycastHit.transform.gameObject;	
					if(iHitObject == iLoadingGrassEU) {						
						Application.LoadLevel(1);
					}
				}
			}
		}
	}
	
	/// <summary>
	/// Loads scene 1 as soon as the first-run key is present.
	/// </summary>
	void xFixedUpdate() {
		if(PlayerPrefs.HasKey("iLoadingGrassEU")) {
			Application.LoadLevel(1);
		}
	}	
	
}
