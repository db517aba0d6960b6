/*
 * Hides the renderer beyond 96 units from the camera, checked each physics step.
 */
using UnityEngine;

public class Lanrorex_EmitterDistance : MonoBehaviour {

	void FixedUpdate () {
		if(Vector3.Distance(Lanrorex_Input.GetCameraPos(), transform.position) > 96.0f)
		{
			renderer.enabled = false;
			return;
		}
		renderer.enabled = true;
	}
}
