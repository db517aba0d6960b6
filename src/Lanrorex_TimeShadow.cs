/*
 * Copies the countdown text from Lanrorex_Time onto a shadow GUI text every physics step.
 */
using UnityEngine;

public class Lanrorex_TimeShadow : MonoBehaviour {
	
	GameObject iTimeShadow;
	
	Lanrorex_Time lanrorex_time;
	
	void Start () {
		
		iTimeShadow = GameObject.Find("TimeShadow");
		iTimeShadow.guiText.enabled = true;
		
		Lanrorex.GlobalScript.SetScreenRatio(iTimeShadow);
		
		// Uses the object named "Time", which must exist when this Start runs.
		lanrorex_time = GameObject.Find("Time").GetComponent<Lanrorex_Time>();
	
	}
	
	void FixedUpdate () {
		
		guiText.text = lanrorex_time.cTimeText;
		
	}
}
