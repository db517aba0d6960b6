/*
 * During Awake, activates the entry of Worlds chosen by GlobalScript.ActiveWorldNumber and
 * deactivates every other entry.
 */
using UnityEngine;

namespace Lanrorex
{
	public class Lanrorex_WorldManager : MonoBehaviour 
	{

		public GameObject[] Worlds;
		public int ActiveWorldNumber = 1;
		public int TestQualityMode = GlobalScript.iQualityMode;

		private int WorldsLength, iActiveWorldNumber = 1;
		private GameObject iWorld;

		void Awake () 
		{	
			// Common
			WorldsLength = Worlds.Length;

			// Choose active world
			iActiveWorldNumber = GlobalScript.ActiveWorldNumber;
            // Index 0 is never chosen, and out-of-range numbers fall back to 1, so Worlds needs at
            // least two entries.
            if (iActiveWorldNumber < 1 || iActiveWorldNumber > (WorldsLength - 1)) {
				print ("[ERROR] (Lanrorex_WorldManager) iActiveWorldNumber < 1 || iActiveWorldNumber > WorldsLength - 1");
				iActiveWorldNumber = 1;
			}
			iWorld = Worlds[iActiveWorldNumber]; iWorld.SetActive(true);
				
			// Destroy needless worlds
			foreach (GameObject iWo in Worlds) {	
				// Other worlds are deactivated, not destroyed.
				if (iWo != iWorld) { iWo.SetActive(false); }
			}
		}
	}
}
