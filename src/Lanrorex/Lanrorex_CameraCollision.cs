/*
 * Switches the camera's rigidbody to kinematic in short pauses: a contact ends and 0.25 s passes,
 * it falls below y -10, or contact lasts over 5 s. Update then makes it dynamic again about 0.25 s
 * later, unless the game is over.
 */
using UnityEngine;

namespace Lanrorex {
public class Lanrorex_CameraCollision : MonoBehaviour {

	private float startTime;
	private float stayStartTime;
	private bool bSwithON = false;

	void OnCollisionEnter(Collision collision) {
		startTime = Time.time;
		bSwithON = true;

		stayStartTime = Time.time;
	}
	
	void OnCollisionStay(Collision collision) {
		// Each stay event pushes the timer forward, so the 0.25 s pause in Update cannot start
		// while contact keeps reporting.
		startTime = Time.time;
		bSwithON = true;

		// After 5 s of contact measured from entry, the body is made kinematic at once.
		if(Time.time - stayStartTime > 5){
			bSwithON = false;
			startTime = Time.time;
			GetComponent<Rigidbody>().isKinematic = true;
		}
	}

	void OnCollisionExit(Collision collision)
	{
		startTime = Time.time;
		bSwithON = true;
	}

	// GameOver...
	private void Update(){
		if(transform.gameObject.transform.position.y < -10){
			print("Camera position is too low...");
			GetComponent<Rigidbody>().isKinematic = true;
			startTime = Time.time;
			bSwithON = true;
		}

		// If contact stops at t=10, the body turns kinematic near t=10.25 and returns to dynamic
		// near t=10.5 through the check below.
		if(bSwithON && (Time.time - startTime > 0.25f)){
			bSwithON = false;
			startTime = Time.time;
			GetComponent<Rigidbody>().isKinematic = true;
		}

		if(GetComponent<Rigidbody>().isKinematic && (Time.time - startTime > 0.25f)){
			GetComponent<Rigidbody>().isKinematic = false;
		}

		// Checked last, so after game over it undoes the release above in every frame.
		if(GlobalScript.bGameOver){
			GetComponent<Rigidbody>().isKinematic = true;
		}
	}
}
}
