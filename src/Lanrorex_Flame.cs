/*
 * Moves to iVehicle's position each late update, without its rotation.
 */
using UnityEngine;

public class Lanrorex_Flame : MonoBehaviour {

	public GameObject iVehicle;

	void LateUpdate () {
		transform.position = iVehicle.transform.position;
	}

}
