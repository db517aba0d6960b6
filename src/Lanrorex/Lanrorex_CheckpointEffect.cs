/*
 * Handles one checkpoint. A first hit from a collider tagged Vehicle or Wheel plays a random sound
 * and the shared explosion particles, awards 10 points, counts the checkpoint and makes it rise
 * and then destroy itself. The hit that reaches the level's checkpoint total ends the game. If the
 * AI has not won, it also records completion flags, the time, the rank and the best time in
 * PlayerPrefs and starts a delayed fanfare. When game time runs out, the checkpoint rises in the
 * same way.
 */
using UnityEngine;
using System.Collections;

namespace Lanrorex {
public class Lanrorex_CheckpointEffect : MonoBehaviour {

	private ParticleSystem explosionFX;
	public AudioClip[] collisionClips;
	public AudioClip[] fanfareClips;
	public AudioClip[] winnerClips;
	
	/// <summary>
	/// Set while a delayed clip is pending, and it holds off destroying the object until that clip
	/// has played.
	/// </summary>
	private bool bstartMusic = false;

	private bool bUp = false;
	private float fYPos;
	private Lanrorex_Score lanrorex_score;

	private float fBestLevelTime = 0;
	private float fCurrentLevelTime = 0;
	private int iCurrentLevelRank;
	private string sCurrentLevel;

	/// <summary>
	/// Plays a random clip every waitTime and clears bstartMusic. The rising object is then
	/// destroyed in Update, which ends the loop.
	/// </summary>
	private IEnumerator WaitAndPlayFanfare(float waitTime) {
		while (true) {
			yield return new WaitForSeconds(waitTime);
			// Select sound...
			if(fanfareClips.Length != 0){
				int clipIndex3 = UnityEngine.Random.Range(0, fanfareClips.Length);
				AudioSource.PlayClipAtPoint(fanfareClips[clipIndex3], transform.position);
			}
			bstartMusic = false;
		}
	}

	private IEnumerator WaitAndPlayWinner(float waitTime) {
		while (true) {
			yield return new WaitForSeconds(waitTime);
			// Select sound...
			if(winnerClips.Length != 0){
				int clipIndex3 = UnityEngine.Random.Range(0, winnerClips.Length);
				AudioSource.PlayClipAtPoint(winnerClips[clipIndex3], transform.position);
			}
			bstartMusic = false;
		}
	}

	private void Start(){
		explosionFX = GameObject.Find("explosionParticle").GetComponent<ParticleSystem>();
		fYPos = transform.position.y;

		// Score...
		lanrorex_score = GameObject.Find("Score").GetComponent<Lanrorex_Score>();
		// Shows progress as reached checkpoints over the total, for example "3/8".
		lanrorex_score.cScoreText = GlobalScript.iLevelReadyCheckpoints.ToString()+"/"+GlobalScript.iLevelMaxCheckpoints.ToString();

		// Time...
		fBestLevelTime = 0;
		fCurrentLevelTime = 0;
		// The new-best flag is cleared at the start of the level so only a finish in this level
		// can set it.
		GlobalScript.bNewBestTime = false;
	}

	// Effect of looser when times up...
	private void Update(){
		if(bUp){
			// Rises 0.3 units per frame; it passes 10 units above its start after 34 frames.
			float yP = transform.position.y + 0.30f;
			transform.position = new Vector3(transform.position.x, yP, transform.position.z);

			if(transform.position.y - fYPos > 10){
				if(bstartMusic == false){
					Destroy(gameObject);
				}
			}
		}

		if(GlobalScript.bGameTimeIsUp){
			// Effect of looser...
			bUp = true;
		}
	}

	// Vehicle colliding with checkpoint...
	private void OnTriggerEnter(Collider other){
		// bUp makes only the first entry count, even when a vehicle body and its wheels enter one
		// after another.
		if (bUp == false){
			if(other.tag == "Vehicle" || other.tag == "Wheel"){
				// Sound...
				if(collisionClips.Length != 0){
					int clipIndex = UnityEngine.Random.Range(0, collisionClips.Length);
					AudioSource.PlayClipAtPoint(collisionClips[clipIndex], transform.position);
				}

				// Effects...
				explosionFX.transform.position = transform.position;
				explosionFX.Play();

				bUp = true;

				// Points go to iHighScore, the balance spent in the upgrade shop, and are saved at
				// once.
				GlobalScript.iHighScore = GlobalScript.iHighScore + 10;
				GlobalScript.nGoldMaxScore = GlobalScript.nGoldMaxScore + 10;
				GlobalScript.bShowGoldText = true;
				GlobalScript.SaveHighScore();

				GlobalScript.iLevelReadyCheckpoints++;
				lanrorex_score.cScoreText = GlobalScript.iLevelReadyCheckpoints.ToString()+"/"+GlobalScript.iLevelMaxCheckpoints.ToString();
				// Reaching the total ends the game in every case; the completion records below are
				// written only if the AI has not already won.
				if(GlobalScript.iLevelReadyCheckpoints >= GlobalScript.iLevelMaxCheckpoints){
					GlobalScript.bGameOver = true;
					if(GlobalScript.bGameAIWin == false){
						GlobalScript.bGameComplete = true;
						// Reset timer...
						GlobalScript.fBonusTime = -10;
						// Level Complete respond in PlayerPrefs...
						if(!PlayerPrefs.HasKey(GlobalScript.LoadingLevel)){
							// One time respond Level Complete...
							PlayerPrefs.SetInt(GlobalScript.LoadingLevel, 1);
						}
						// Mark as not new...
						if(PlayerPrefs.HasKey(GlobalScript.LoadingLevel+"_new")){
							PlayerPrefs.DeleteKey(GlobalScript.LoadingLevel+"_new");
						}
						// Mark as not modified...
						if(PlayerPrefs.HasKey(GlobalScript.LoadingLevel+"_mod")){
							PlayerPrefs.DeleteKey(GlobalScript.LoadingLevel+"_mod");
						}
						// Mark as complete...
						PlayerPrefs.SetInt(GlobalScript.LoadingLevel+"_checkmark", 1);
						// Save elapsed Level time...
						fCurrentLevelTime = (Time.time - GlobalScript.fLevelStartTime);
						// Save Level Rank in 0,1,2,3
						iCurrentLevelRank = 0;
						
						if(fCurrentLevelTime <= (GlobalScript.iActiveVehicleRuningTime * 1.0f * 3.0f)){
							iCurrentLevelRank = 1;
						}
						
						if(fCurrentLevelTime <= (GlobalScript.iActiveVehicleRuningTime * 1.0f * 1.4f)){
							iCurrentLevelRank = 2;
						}
						
						if(fCurrentLevelTime <= (GlobalScript.iActiveVehicleRuningTime * 1.0f * 1.00f)){
							iCurrentLevelRank = 3;
						}
						
						// Load Wins Sounds Laurel...
						sCurrentLevel = GlobalScript.LoadingLevel.Substring(6,3);
						
						print("sCurrentLevel: "+sCurrentLevel);
						print("iCurrentLevelRank: "+iCurrentLevelRank);
						
						// We can wait a little...
						bstartMusic = true;
						
						// Level key "500" plays the winner clips and every other level plays the
						// fanfare clips, each 1.2 s after the finish.
						if(sCurrentLevel == "500"){
							StartCoroutine(WaitAndPlayWinner(1.2f));
						}else{
							StartCoroutine(WaitAndPlayFanfare(1.2f));
						}
						// Best Level Time saved in PlayerPrefs...
						if(PlayerPrefs.HasKey("fTimeLevel_"+sCurrentLevel)){
							fBestLevelTime = PlayerPrefs.GetFloat("fTimeLevel_"+sCurrentLevel);
							if(fCurrentLevelTime < fBestLevelTime){
								// New Best time!
								PlayerPrefs.SetFloat("fTimeLevel_"+sCurrentLevel, fCurrentLevelTime);
								GlobalScript.bNewBestTime = true;
								// Save Rank too...
								PlayerPrefs.SetInt("fRankLevel_"+sCurrentLevel, iCurrentLevelRank);
							}
						}else{
							// New Best time!
							PlayerPrefs.SetFloat("fTimeLevel_"+sCurrentLevel, fCurrentLevelTime);
							GlobalScript.bNewBestTime = true;
							// Save Rank too...
							PlayerPrefs.SetInt("fRankLevel_"+sCurrentLevel, iCurrentLevelRank);
						}
					}
					
					// Load Times and Levels results again...
					PlayerPrefs.Save();
					GlobalScript.LoadTimesAndLevels();

					// RESULT...
					GlobalScript.xShowAd = true;

				} // if(GlobalScript.iLevelReadyCheckpoints >= GlobalScript.iLevelMaxCheckpoints){ 
			} // if(other.tag == "Vehicle" || other.tag == "Wheel"){
		} // if (bUp == false){
	} // OnTriggerEnter...
}
}
