/*
 * Copies the checkpoint text from Lanrorex_Score onto a shadow GUI text every physics step.
 */
using UnityEngine;

public class Lanrorex_ScoreShadow : MonoBehaviour {
	
	GameObject iScoreShadow;
	
	Lanrorex_Score lanrorex_score;
	
	void Start () {
		
		iScoreShadow = GameObject.Find("ScoreShadow");
		iScoreShadow.guiText.enabled = true;
		
		Lanrorex.GlobalScript.SetScreenRatio(iScoreShadow);
		
		// Looks up the object named "Score" and caches its Lanrorex_Score, so that object must
		// exist when this Start runs.
		lanrorex_score = GameObject.Find("Score").GetComponent<Lanrorex_Score>();
	
	}
	
	void FixedUpdate () {
		
		guiText.text = lanrorex_score.cScoreText;
		
	}
	
	public static int iData200(int iData) {
		return (iData*5)+14;
	}
}
