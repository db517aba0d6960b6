/*
 * On start, copies this level's number and checkpoint count into GlobalScript, resets reached
 * checkpoints to zero and shows the tally on the Score object, for example 0/10.
 */
using UnityEngine;
							
public class Lanrorex_LevelAndCheckpoints : MonoBehaviour {
	
	Lanrorex_Score lanrorex_score;
	public int iCurrentLevel = 1;
	public int iCurrentLevelMaxCheckpoints = 10;
	public float fCurrentLevelMaxRankTime = 120.0f;
	
	void Start () {
		// Set new score
		GlobalScript.iLevel = iCurrentLevel;
		GlobalScript.iCurrentLevel = iCurrentLevel;
		GlobalScript.iLevelReadyCheckpoints = 0;
		GlobalScript.iLevelMaxCheckpoints = iCurrentLevelMaxCheckpoints;
		lanrorex_score = GameObject.Find("Score").GetComponent<Lanrorex_Score>();
		lanrorex_score.cScoreText = GlobalScript.iLevelReadyCheckpoints.ToString() + "/" + GlobalScript.iLevelMaxCheckpoints.ToString();
	}
}
