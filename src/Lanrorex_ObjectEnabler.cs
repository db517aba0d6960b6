/*
 * Activates or deactivates one GameObject each physics step, depending on whether its flag for the
 * current GlobalScript.iQualityMode is set. Modes 1 to 4 map to Low, Medium, High and Max, and any
 * other mode value leaves the object inactive.
 */
using UnityEngine;

public class Lanrorex_ObjectEnabler : MonoBehaviour {
	
	[SerializeField]	
	[Header("GameObject")]
	private GameObject Object;
	
	[Header("Enabled at Quality Level")]
	
	[SerializeField]	
	private bool Low;
	
	[SerializeField]
	private bool Medium;

	[SerializeField]	
	private bool High;
	
	[SerializeField]	
	private bool Max = true;

	private bool bActive = false;
	
	void Start() {
		
		// Running the check once at Start sets the object's state before the first physics step.
		FixedUpdate();
		
	}

	void FixedUpdate() {
		
		// Resetting each step means that a quality change that clears the matching flag turns the
		// object off.
		bActive = false;
		
		if (GlobalScript.iQualityMode == 1 && Low) { 
			bActive = true; 
		}
		
		if (GlobalScript.iQualityMode == 2 && Medium) { 
			bActive = true; 
		}

		if (GlobalScript.iQualityMode == 3 && High) { 
			bActive = true; 
		}
		
		if (GlobalScript.iQualityMode == 4 && Max) { 
			bActive = true; 
		}
		
		// SetActive is only called when the state actually differs.
		if (bActive && !Object.activeSelf) { 
			Object.SetActive(true);
		}
		
		if (!bActive && Object.activeSelf) { 
			Object.SetActive(false);
		}
	
	}
}
