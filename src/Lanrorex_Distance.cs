/*
 * Hides the renderer beyond 96 units from the camera and shows it otherwise.
 */
using UnityEngine;

public class Lanrorex_Distance : MonoBehaviour {

	void LateUpdate () {
		if(Vector3.Distance(Lanrorex_Input.GetCameraPos(), transform.position) > 96)
		{
			renderer.enabled = false;
			return;
		}
		renderer.enabled = true;
	}

}
