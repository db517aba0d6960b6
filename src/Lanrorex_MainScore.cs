/*
 * Shows the high score and total levels as GUI text and keeps the string public for the shadow
 * label.
 */
using UnityEngine;

public class Lanrorex_MainScore : MonoBehaviour {
	
	private GameObject iMainScore;
	
	[HideInInspector]
	public string cMainScore = string.Empty;
	
	void Start () {
		iMainScore = GameObject.Find("MainScore");
		iMainScore.guiText.enabled = true;
	}
	
	void FixedUpdate () {
		// The text is rebuilt every physics step, so a gold count of 250 at level 3 reads "250
		// Gold (Level 3)".
		cMainScore = GlobalScript.iHighScore.ToString() + " Gold (Level "+ GlobalScript.sTotalLevels +")";
		guiText.text = cMainScore;
	}
}
