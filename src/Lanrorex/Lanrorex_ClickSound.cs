/*
 * Plays one randomly chosen click clip at the world origin, and prints a message instead when no
 * clips are assigned.
 */
using UnityEngine;

namespace Lanrorex {
public class Lanrorex_ClickSound : MonoBehaviour {
	public AudioClip[] clickSounds;
	
	public void playClickSound(){
		if(clickSounds.Length < 1){
			print("There is no click sound...");
			return;
		}
		// The integer Range excludes its upper bound, so the index always fits the array.
		int clipIndex = UnityEngine.Random.Range(0, clickSounds.Length);
		AudioSource.PlayClipAtPoint(clickSounds[clipIndex], new Vector3(0,0,0));
	}
}
}
