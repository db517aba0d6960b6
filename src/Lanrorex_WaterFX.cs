/*
 * Switches between the live water renderer and a static water object, based on whether a "Vehicle"
 * or "Wheel" collider is in this trigger and on the quality mode. Trigger callbacks set the
 * proximity flag, and FixedUpdate applies the rendering state. The reflection layer mask is set to
 * 0 in every case.
 */
using UnityEngine;

public class Lanrorex_WaterFX : MonoBehaviour {
	
	public GameObject WaterStatic;
	
	Water m_Water;
	
	bool bVehicleNearTheWater = false;
	
	void Awake() {
		
		m_Water = GetComponent<Water>();
	}
	
	void FixedUpdate() {
	
		// Quality modes 1 and 2 behave like having no vehicle nearby and show only the static
		// water. Modes 3 and 4 show the live water and hide the static one.
		if (bVehicleNearTheWater) {
			
			if (GlobalScript.iQualityMode == 1) {
				
				renderer.enabled = false;
				// A layer mask of 0 selects no layers for reflection.
				m_Water.m_ReflectLayers = 0;
				WaterStatic.renderer.enabled = true;
			}
			
			if (GlobalScript.iQualityMode == 2) {
				
				renderer.enabled = false;
				m_Water.m_ReflectLayers = 0;
				WaterStatic.renderer.enabled = true;
			}
			
			if (GlobalScript.iQualityMode == 3) {
				
				renderer.enabled = true;
				m_Water.m_ReflectLayers = 0;
				WaterStatic.renderer.enabled = false;
			}
			
			if (GlobalScript.iQualityMode == 4) {
				
				renderer.enabled = true;
				m_Water.m_ReflectLayers = 0;
				WaterStatic.renderer.enabled = false;
			}

		}
		else {

			renderer.enabled = false;
			m_Water.m_ReflectLayers = 0;
			WaterStatic.renderer.enabled = true;
			
		}
	
	}
	
	void OnTriggerEnter(Collider other) {
		
		if (other.tag == "Vehicle" || other.tag == "Wheel") { 
			bVehicleNearTheWater = true;
		}
	}
	
	void OnTriggerStay(Collider other) {
		
		if (other.tag == "Vehicle" || other.tag == "Wheel") { 
			// Stay sets the flag again every physics step. After one tagged collider exits while
			// another is still inside, the flag comes back on the next step.
			bVehicleNearTheWater = true;
		}
	}
	
	void OnTriggerExit(Collider other) {
		
		if (other.tag == "Vehicle" || other.tag == "Wheel") { 
			
			bVehicleNearTheWater = false;
			// Also clears the shared in-water flag, which Lanrorex_WaterSound tracks with its own
			// counter.
			GlobalScript.bVehicleInTheWater = false;
		}
	}
}
