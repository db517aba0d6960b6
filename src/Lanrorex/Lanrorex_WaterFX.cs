/*
 * Switches a water surface between its live WaterPro rendering and a separate static water object,
 * based on iQualityMode and on whether a collider tagged Vehicle or Wheel is inside this trigger.
 * The trigger callbacks set the near-water flag and reset PrevQualityMode to -1, which makes the
 * next Update reapply the choice even if the quality level has not changed.
 */
using UnityEngine;

namespace Lanrorex
{
	/// <summary>
	/// Water effect control
	/// </summary>

	public class Lanrorex_WaterFX : MonoBehaviour 
	{

		private UnityStandardAssets.Water.WaterPro m_Water;
		public GameObject WaterStatic;

		/// <summary>
		/// -1 matches no quality level, so the first Update, and any later reset to -1, forces the
		/// renderer choice to be applied.
		/// </summary>
		private int PrevQualityMode = -1;
		private bool bVehicleNearTheWater;

		void Awake () 
		{
			m_Water = GetComponent<UnityStandardAssets.Water.WaterPro> ();
		}
		
		void Update () 
		{
			if (PrevQualityMode != GlobalScript.iQualityMode) 
			{ 
				if(bVehicleNearTheWater == true)
				{
					// Near the water, levels 1 to 3 give the same result as being away from it,
					// and only level 4 shows the live surface. Any other level changes nothing but
					// is still recorded.
					if (GlobalScript.iQualityMode == 1) { m_Water.bUpdate = false; GetComponent<Renderer>().enabled = false; WaterStatic.GetComponent<Renderer>().enabled = true; }
					if (GlobalScript.iQualityMode == 2) { m_Water.bUpdate = false; GetComponent<Renderer>().enabled = false; WaterStatic.GetComponent<Renderer>().enabled = true; }
					if (GlobalScript.iQualityMode == 3) { m_Water.bUpdate = false; GetComponent<Renderer>().enabled = false; WaterStatic.GetComponent<Renderer>().enabled = true; }
					if (GlobalScript.iQualityMode == 4) { m_Water.bUpdate = true; GetComponent<Renderer>().enabled = true; WaterStatic.GetComponent<Renderer>().enabled = false; }
				}
				else
				{
					m_Water.bUpdate = false; GetComponent<Renderer>().enabled = false; WaterStatic.GetComponent<Renderer>().enabled = true;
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
				// A single tagged collider leaving clears the flag, even if others remain inside.
				// OnTriggerStay sets it again on a later physics step.
				bVehicleNearTheWater = false;	
				PrevQualityMode = -1;
				// Also clears the in-water flag that Lanrorex_WaterSound sets, which ends the
				// water spray in Lanrorex_VehicleParticles.
				GlobalScript.bVehicleInTheWater = false;
			}
		}
	}
}
