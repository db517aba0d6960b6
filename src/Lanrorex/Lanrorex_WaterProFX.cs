/*
 * Controls a separate WaterProFX object and a static water object based on iQualityMode, and on
 * whether a collider tagged Vehicle or Wheel is inside this trigger. Resetting PrevQualityMode to
 * -1 in the trigger callbacks makes the next Update reapply the settings. Away from vehicles, the
 * live object is always deactivated and the static surface drawn.
 */
using UnityEngine;

namespace Lanrorex
{
	/// <summary>
	/// Water effect control
	/// </summary>

	public class Lanrorex_WaterProFX : MonoBehaviour 
	{

		private UnityStandardAssets.Water.WaterPro m_Water;
		public GameObject WaterProFX, WaterStatic;

		private int PrevQualityMode = -1;
		private bool bVehicleNearTheWater;

		void Awake () 
		{
			// WaterProFX must carry a WaterPro component, since Update writes bUpdate through this
			// reference without a null check.
			m_Water = WaterProFX.GetComponent<UnityStandardAssets.Water.WaterPro>();
		}
		
		void Update () 
		{
			if (PrevQualityMode != GlobalScript.iQualityMode) 
			{ 
				if(bVehicleNearTheWater == true)
				{
					if (GlobalScript.iQualityMode == 1) { WaterProFX.SetActive(false); m_Water.bUpdate = false; WaterProFX.GetComponent<Renderer>().enabled = false; WaterStatic.GetComponent<Renderer>().enabled = true; }
					if (GlobalScript.iQualityMode == 2) { WaterProFX.SetActive(false); m_Water.bUpdate = false; WaterProFX.GetComponent<Renderer>().enabled = false; WaterStatic.GetComponent<Renderer>().enabled = true; }
					// Level 3 keeps the live water active and updating but hides its renderer, so
					// the static surface is what gets drawn.
					if (GlobalScript.iQualityMode == 3) { WaterProFX.SetActive(true); m_Water.bUpdate = true; WaterProFX.GetComponent<Renderer>().enabled = false; WaterStatic.GetComponent<Renderer>().enabled = true; }
					// Only level 4 draws the live surface and hides the static one. Other levels
					// outside 1 to 4 change nothing.
					if (GlobalScript.iQualityMode == 4) { WaterProFX.SetActive(true); m_Water.bUpdate = true; WaterProFX.GetComponent<Renderer>().enabled = true; WaterStatic.GetComponent<Renderer>().enabled = false; }
				}
				else
				{
					WaterProFX.SetActive(false); m_Water.bUpdate = false; WaterProFX.GetComponent<Renderer>().enabled = false; WaterStatic.GetComponent<Renderer>().enabled = true;
				}

				PrevQualityMode = GlobalScript.iQualityMode; 
			}	
		}

		void OnTriggerEnter(Collider other)
		{
			if (other.tag == "Vehicle" || other.tag == "Wheel") 
			{
				bVehicleNearTheWater = true;	
				PrevQualityMode = -1;
			}
		}

		void OnTriggerStay(Collider other)
		{
			if (other.tag == "Vehicle" || other.tag == "Wheel") 
			{
				// A collider still inside after another one left brings the live water back.
				if (!bVehicleNearTheWater) { PrevQualityMode = -1; }
				bVehicleNearTheWater = true;
			}
		}

		void OnTriggerExit(Collider other)
		{
			if (other.tag == "Vehicle" || other.tag == "Wheel") 
			{
				bVehicleNearTheWater = false;	
				PrevQualityMode = -1;
				// Clears the in-water flag as soon as any tagged collider leaves, independent of
				// the counting in Lanrorex_WaterSound.
				GlobalScript.bVehicleInTheWater = false;
			}
		}
	}
}
