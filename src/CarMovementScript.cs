/*
 * Drives a four-wheel WheelCollider car from input every frame. The vertical axis times
 * fMotorForce becomes motor torque on all four wheels, and the horizontal axis times fSteerForce
 * steers the front pair. Space applies brake torque.
 */
using UnityEngine;

public class CarMovementScript : MonoBehaviour {
	public float fMotorForce;
	public WheelCollider WheelColFL;
	public WheelCollider WheelColFR;
	public WheelCollider WheelColRL;
	public WheelCollider WheelColRR;
	public float fSteerForce;
	public float fBrakeForce;
	
	void Update () {
		float fTotalforce = Input.GetAxis("Vertical") * fMotorForce;
		float fTurnForce = Input.GetAxis("Horizontal") * fSteerForce;
		WheelColFL.motorTorque = fTotalforce;
		WheelColFR.motorTorque = fTotalforce;
		WheelColRL.motorTorque = fTotalforce;
		WheelColRR.motorTorque = fTotalforce;
		WheelColFL.steerAngle = fTurnForce;
		WheelColFR.steerAngle = fTurnForce;
		// While Space is held, brake torque is reapplied each frame, and motor torque is still set
		// above.
		if (Input.GetKey(KeyCode.Space)) { //Break the car.
			WheelColFL.brakeTorque = fBrakeForce;
			WheelColFR.brakeTorque = fBrakeForce;
			WheelColRL.brakeTorque = fBrakeForce;
			WheelColRR.brakeTorque = fBrakeForce;
		}
		// Brake torque stays on the colliders until it is zeroed, so releasing Space must clear
		// it.
		if (Input.GetKeyUp(KeyCode.Space)) { // stop the break.
			WheelColFL.brakeTorque = 0;
			WheelColFR.brakeTorque = 0;
			WheelColRL.brakeTorque = 0;
			WheelColRR.brakeTorque = 0;
		}
	}
}
