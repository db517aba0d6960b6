/*
 * Once a "Vehicle" enters the trigger, pushes every listed rigidbody with a local force and torque
 * for ten physics steps.
 */
using UnityEngine;

public class Lanrorex_ObjectForcer : MonoBehaviour {
	
	public GameObject[] Objects;
	
	public Vector3 force;
	
	public Vector3 torque;
	
	bool used = false;
	/// <summary>
	/// Counts the remaining push steps. Nothing resets it or used, so the push happens once per
	/// instance.
	/// </summary>
	int db = 10;
	
	void OnTriggerEnter(Collider other) {
		
		if (!used && other.gameObject.tag == "Vehicle") { 
			used = true;
		}
	}

	void FixedUpdate() {

		if (used && db > 0) {
		
			for (int i = 0; i < Objects.Length; i ++) {
				
				// ForceMode.Acceleration ignores mass, so every object gets the same acceleration
				// whatever its weight.
				Objects[i].rigidbody.AddRelativeForce(force, ForceMode.Acceleration);
				Objects[i].rigidbody.AddRelativeTorque(torque, ForceMode.Acceleration);
				
			}
			db--;
		}
	}

}
