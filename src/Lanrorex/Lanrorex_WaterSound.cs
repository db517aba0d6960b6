/*
 * Marks the vehicle as in the water and plays a random splash when a tagged collider enters. It
 * clears that mark once every tagged collider has left.
 */
using UnityEngine;

namespace Lanrorex
{
	public class Lanrorex_WaterSound : MonoBehaviour 
	{
		public AudioClip[] WaterSoundClips;

		private int iCollisions;
		private float startTime;

		void OnTriggerEnter(Collider other)
		{
			if (other.tag == "Vehicle" || other.tag == "Wheel") 
			{
				GlobalScript.bVehicleInTheWater = true; 

                iCollisions++;
                // At most one splash per 0.35 seconds. startTime begins at 0, so no splash plays
                // during the first 0.35 seconds of game time.
                if (Time.time - startTime > 0.35f)
                {
                    int r = Random.Range(0, WaterSoundClips.Length);
                    AudioSource.PlayClipAtPoint(WaterSoundClips[r], transform.position);
                    startTime = Time.time;
                }
			}
		}

		void OnTriggerExit(Collider other)
		{
			if (other.tag == "Vehicle" || other.tag == "Wheel") 
			{
				iCollisions--;
				// Clamped back to 0, so extra exits cannot leave the count negative.
				if(iCollisions <= 0) 
				{ 
					GlobalScript.bVehicleInTheWater = false; 
					iCollisions = 0; 
				}
			}
		}
	}
}
