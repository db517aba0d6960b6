/*
 * Runs the level countdown. The time budget is the level's max rank time plus the bonus time, and
 * the remaining time is written to cTimeText every physics step until game over. Once the time
 * runs out, the text shows "0:00", bGameTimeIsUp is set and "TIME IS UP" appears on the
 * new-best-time label. Three seconds later, iGameOverTime is set to 3.
 */
using UnityEngine;

public class Lanrorex_Time : MonoBehaviour {
	
	GameObject iTime;
	GameObject iNewBestTimeText;
	
	[HideInInspector]
	public string cTimeText = string.Empty;
	
	float fStartTime;
	float fCurrentTime;
	
	Lanrorex.Lanrorex_LevelAndCheckpoints lanrorex_levelandcheckpoints;
	
	void Start () {
		
		iTime = GameObject.Find("Time");
		iTime.guiText.enabled = true;
		
		Lanrorex.GlobalScript.SetScreenRatio(iTime);
		
		iNewBestTimeText = GameObject.Find("xNewBestTimeText");
		
		iNewBestTimeText.guiText.enabled = false;
		
		Lanrorex.GlobalScript.SetScreenRatio(iNewBestTimeText);

		lanrorex_levelandcheckpoints = GameObject.Find("LevelAndCheckpoints").GetComponent<Lanrorex.Lanrorex_LevelAndCheckpoints>();
		
		// Sets the shared remaining time once at Start. Elapsed time is then measured from
		// fStartTime with Time.time.
		Lanrorex.GlobalScript.fRemainingTime = lanrorex_levelandcheckpoints.fCurrentLevelMaxRankTime + Lanrorex.GlobalScript.fBonusTime;
		fStartTime = Time.time;
	
	}
	
	void FixedUpdate() {
		
		if (!Lanrorex.GlobalScript.bGameOver) {
			
			fCurrentTime = Time.time - fStartTime;
			
			if (Lanrorex.GlobalScript.fRemainingTime - fCurrentTime > 0) {
				
				cTimeText = TimeToText(Lanrorex.GlobalScript.fRemainingTime - fCurrentTime);
				
				
			}
			else {
				
				//The time is up
				if (Lanrorex.GlobalScript.fRemainingTime - fCurrentTime < 0) {
					
					cTimeText = "0:00";
					
					Lanrorex.GlobalScript.bGameTimeIsUp = true;
					
					//"TIME IS UP" text GUI
					iNewBestTimeText.GetComponent<GUIText>().text = "TIME IS UP";
					iNewBestTimeText.guiText.enabled = true;
				}
				
				//Show TIME IS UP for 3 seconds
				if (Lanrorex.GlobalScript.fRemainingTime - fCurrentTime < -3f) {
						
						Lanrorex.GlobalScript.iGameOverTime = 3;
				}
			}
			
			//Time GUI show
			guiText.text = cTimeText;
			
		}
	}
	
	/// <summary>
	/// Formats seconds as m:ss. The value is taken as absolute and rounded up, so 75.3 becomes 76,
	/// shown as "1:16", and 65 shows as "1:05". Minutes wrap at 60.
	/// </summary>
	public static string TimeToText(float fTime) {
		
		fTime = Mathf.Abs(fTime);
		int iTime = Mathf.CeilToInt(fTime);
		
		int seconds = iTime % 60;
		int mins = iTime / 60 % 60;
		
		//00m
		string tmpTimeText = mins.ToString()+":";
		//00s
		if (seconds > 9) {
			tmpTimeText += seconds.ToString();
		}
		else {
			tmpTimeText = tmpTimeText + "0" + seconds.ToString();
		}

		return tmpTimeText;
		
	}
}
