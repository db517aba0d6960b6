/*
 * Shows a level's rank sprite, chosen by the rank stored in PlayerPrefs for that level, and falls
 * back to Sprites[0].
 */
using UnityEngine;

public class Lanrorex_SetSprite : MonoBehaviour {
	
	public Sprite[] Sprites;
	
	public string LevelName = "Level_01";
	
	void Start () {
		
		GetComponent<SpriteRenderer>().sprite = Sprites[0];
		
		// Takes the two characters after the first six, so "Level_01" becomes "01". The name must
		// be at least eight characters long.
		LevelName = LevelName.Substring(6,2);
		
		if (PlayerPrefs.HasKey("fTimeLevel_" + LevelName) && PlayerPrefs.HasKey("fRankLevel_" + LevelName)) {
			
			int iRank = PlayerPrefs.GetInt("fRankLevel_" + LevelName);
			
			// A stored rank with no matching sprite keeps the default sprite.
			if (Sprites.Length > iRank) {
				
				GetComponent<SpriteRenderer>().sprite = Sprites[iRank];
				 
			}
			
		}
	
	}
}
