/*
 * Mirrors the FPS label onto a shadow GUI text, with the same visibility rule as Lanrorex_ShowFPS.
 */
using UnityEngine;

public class Lanrorex_ShowFPSShadow : MonoBehaviour {
	
	GameObject iFPSShadowText;
	
	Lanrorex_ShowFPS lanrorex_showfps;
	
	void Start () {
		
		iFPSShadowText = GameObject.Find("ShowFPSShadow");
		iFPSShadowText.guiText.enabled = true;
		
		Lanrorex.GlobalScript.SetScreenRatio(iFPSShadowText);
		
		lanrorex_showfps = GameObject.Find("ShowFPS").GetComponent<Lanrorex_ShowFPS>();
	}
	
	void FixedUpdate() {
		
		if (Lanrorex.GlobalScript.bSettings || Lanrorex.GlobalScript.bAllwaysShowFPS) {
			guiText.enabled = true;
			// Copies cFPS from the same physics step. That value may lag by one step, depending on
			// which FixedUpdate runs first.
			guiText.text = lanrorex_showfps.cFPS;
		}
		else {
			guiText.enabled = false;
		}
		
	}
}
