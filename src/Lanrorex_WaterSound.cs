/*
 * Counts the "Vehicle" and "Wheel" colliders inside this trigger. It keeps
 * GlobalScript.bVehicleInTheWater set while the count is above zero and plays a random splash clip
 * at this trigger on each entry.
 */
using UnityEngine;

public class Lanrorex_WaterSound : MonoBehaviour {
	
	public AudioClip[] WaterSoundClips;
	
	int iCollisions;
	
	void OnTriggerEnter(Collider other) {
		
		if (other.tag == "Vehicle" || other.tag == "Wheel") {

			GlobalScript.bVehicleInTheWater = true;
			
			iCollisions++;
			
			// The integer Range excludes the upper bound, so any clip index is valid.
			// WaterSoundClips needs at least one clip.
			int Random = UnityEngine.Random.Range(0, WaterSoundClips.Length);

			AudioSource.PlayClipAtPoint(WaterSoundClips[Random], transform.position);
		}
	}
	
	void OnTriggerExit(Collider other) {
		
		if (other.tag == "Vehicle" || other.tag == "Wheel") {
			
			iCollisions--;

			// Clamps at zero, so an exit without a counted entry cannot leave the count negative.
			if (iCollisions <= 0) {
				
				GlobalScript.bVehicleInTheWater = false;
				
				iCollisions = 0;
				
			}
		}
	}
}
