/*
 * Keeps Object active only when the flag for the current GlobalScript.iQualityMode, 1 to 4, is set
 * and either AllwaysON is set, or SwitchON is set and a Vehicle entered the trigger less than
 * WorkingTime whole seconds ago. Otherwise Object is marked for switching off, which happens only
 * once its renderer is no longer visible.
 */
using UnityEngine;

namespace Lanrorex
{
    public class Lanrorex_ELPAEMSwitcher : MonoBehaviour {
    [SerializeField] private GameObject Object;
    [SerializeField] private bool Low;
    [SerializeField] private bool Medium;
    [SerializeField] private bool High = true;
    [SerializeField] private bool Max = true;
    [SerializeField] private bool AllwaysON = true;
    [SerializeField] private bool SwitchON;
    [SerializeField] private int WorkingTime = 1;
    private bool bActive;
	private int startTime;
	private bool bStarted;
	private bool bSwitchOFF;

	void Start() 
	{
		// One Update runs at start so an object that should be off is disabled at once, even while
		// visible.
		Update();
		if (bSwitchOFF == true)
		{
			Object.SetActive(false);
		}
	}

	void OnTriggerEnter(Collider other)
	{
		// Only the first vehicle entry starts the timer; later entries change nothing.
		if (other.tag == "Vehicle" && bStarted == false)
		{
		startTime = (int)Time.time;
		bStarted = true;
		print("ELPAEMSwitcher...");
		}
	}
	
	void Update ()
	{
		bActive = false;
		
		if (GlobalScript.iQualityMode == 1 && Low == true)
		{
			bActive = true;
		}
		
		if (GlobalScript.iQualityMode == 2 && Medium == true)
		{
			bActive = true;
		}

		if (GlobalScript.iQualityMode == 3 && High == true)
		{
			bActive = true;
		}
		
		if (GlobalScript.iQualityMode == 4 && Max == true)
		{
			bActive = true;
		}

	if ((bActive == true && AllwaysON == true) || (bActive == true && SwitchON == true && bStarted == true && (int)Time.time - startTime < WorkingTime))
	{
	if (Object.activeSelf == false)
		{
		Object.SetActive(true);
		}
		bSwitchOFF = false;
	}
	else
	{
		bSwitchOFF = true;
	}

	if (bSwitchOFF == true && Object.GetComponent<Renderer>().isVisible == false && Object.activeSelf == true)
	{
        Object.SetActive(false);
    }
	}
}
}
