/*
 * Copies the camera rotation each frame and hides the renderer beyond 96 units from the camera.
 */
using UnityEngine;

public class Lanrorex_DistanceWithBillboard : MonoBehaviour {

	
	void LateUpdate () {
		transform.rotation = Lanrorex_Input.GetCameraRotation();
		
		if(Vector3.Distance(Lanrorex_Input.GetCameraPos(), transform.position) > 96)
		{
			renderer.enabled = false;
			return;
		}
		renderer.enabled = true;
	}
}
