/*
 * Turns the Object on or off from the quality flag that matches GlobalScript.iQualityMode (1–4 map
 * to Low, Medium, High, Max). With a true flag the Object stays on if AllwaysON is set, or runs
 * for WorkingTime seconds after the first Vehicle trigger if SwitchON is set. Switching off waits
 * until the Object's renderer is not visible.
 */
using UnityEngine;

public class Lanrorex_ELPAEMSwitcher : MonoBehaviour {
	

	[SerializeField] [Header("GameObject")] 
	private GameObject Object;
	
	[Header("Enabled at Quality Level")] [SerializeField]
	private bool Low;
	[SerializeField]
	private bool Medium;
	[SerializeField]
	private bool High = true;
	[SerializeField]
	private bool Max = true;
	
	[Header("Always ON")] [SerializeField]
	private bool AllwaysON = true;

	[Header("Switch ON when collide")] [SerializeField]
	private bool SwitchON;

	[SerializeField]
	private int WorkingTime = 1;

	private bool bActive;
	private int startTime;
	private bool bStarted;
	
	private bool bSwitchOFF;
	

	void Start () {

		// Runs the check once before physics starts; an Object found off here is deactivated even
		// if it is visible.
		FixedUpdate();
		
		if(bSwitchOFF == true)
		{
			Object.SetActive(false);
		}

	}
	
	void OnTriggerEnter(Collider other) {
		
		
		// bStarted is never reset, so the timed window only happens once.
		if(other.tag == "Vehicle" && bStarted == false)
		{

			startTime = (int)Time.time;
			bStarted = true;
			print ("ELPAEMSwitcher...");
		}
		
	}
	
	void FixedUpdate () {
	
		
		
		bActive = false;
		
		if(GlobalScript.iQualityMode == 1 && Low == true)
			bActive = true;
		if(GlobalScript.iQualityMode == 2 && Medium == true)
			bActive = true;
		if(GlobalScript.iQualityMode == 3 && High == true)
			bActive = true;
		if(GlobalScript.iQualityMode == 4 && Max == true)
			bActive = true;
		
		if((bActive && AllwaysON) || 
		   (bActive && SwitchON && bStarted && (int)Time.time - startTime < WorkingTime))
		{
			if(Object.activeSelf == false)
			{
				Object.SetActive(true);
			}
			
			bSwitchOFF = false;
		}
		else
		{
			bSwitchOFF = true;
		}
		
		
		if(bSwitchOFF && Object.renderer.isVisible == false && Object.activeSelf == true)
		{
			Object.SetActive(false);
		}
	
	}
}
