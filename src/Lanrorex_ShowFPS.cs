/*
 * Counts frames per one-second window in Update and shows the last count as "N fps" while settings
 * are open or always-show is on.
 */
using UnityEngine;

public class Lanrorex_ShowFPS : MonoBehaviour {
		float timeA;
		int fps;
		int lastFPS;
		
		GameObject iFPSText;
		
		[HideInInspector]
		public string cFPS;
		
		void Start () {
			
			timeA = Time.timeSinceLevelLoad;
			
			iFPSText = GameObject.Find("ShowFPS");
		
			iFPSText.guiText.enabled = true;
			
			Lanrorex.GlobalScript.SetScreenRatio(iFPSText);
			
		}
		
		void Update()
		{
			// Frames within the window add to the count. The frame that closes it is added through
			// the +1, and then a new window starts from this time.
			if (Time.timeSinceLevelLoad - timeA <= 1) {
				fps++;
			}
			else {	
				lastFPS = fps + 1;
				timeA = Time.timeSinceLevelLoad;
				fps = 0;
			}
		}
		
		void  FixedUpdate()
		{
			if (Lanrorex.GlobalScript.bSettings || Lanrorex.GlobalScript.bAllwaysShowFPS) {
				guiText.enabled = true;
				
				// cFPS is only refreshed while the label is visible, and the shadow label reads
				// this field.
				cFPS = lastFPS.ToString()+" fps";
				
				guiText.text = cFPS;
			}
			else {
				guiText.enabled = false;
			}
		}
}
