/*
 * Shows reached versus maximum checkpoints as "ready/max" GUI text and pushes cScoreText to the
 * label whenever it changes.
 */
using UnityEngine;

public class Lanrorex_Score : MonoBehaviour {
	
	[HideInInspector]
	public string cScoreText;
	[HideInInspector]
	public string cPreviousScoreText;
	
	GameObject iScore;
	
	void Awake() {
		
		// With 3 of 10 checkpoints reached this reads "3/10".
		cScoreText = Lanrorex.GlobalScript.iLevelReadyCheckpoints.ToString() + "/" + Lanrorex.GlobalScript.iLevelMaxCheckpoints.ToString();
		// Seeds the last written value, so FixedUpdate writes the label only when cScoreText
		// differs from it.
		cPreviousScoreText = "0/10";
		
		guiText.text = cScoreText;
		
	}
	
	void Start() {
		
		iScore = GameObject.Find("Score");
		iScore.guiText.enabled = true;

		Lanrorex.GlobalScript.SetScreenRatio(iScore);
		
	}
	
	void FixedUpdate() {
		if (cPreviousScoreText != cScoreText) {
			guiText.text = cScoreText;
			cPreviousScoreText = cScoreText;
		}
	}
	
	public static int iData100(int iData) {
		return (iData*3)+14;
	}
}
