/*
 * Keeps this sprite turned to the camera and scales it by how far the player's vehicle faces the
 * camera, so its front-light glow shows mostly when seen head-on.
 */
using UnityEngine;

namespace Lanrorex {
public class Lanrorex_BillboardFrontLightsDot : MonoBehaviour {

	private float xSize = 1;
	private float ySize = 1;
	private float xDot;

	void Awake () {
		xSize = transform.localScale.x;
		ySize = transform.localScale.y;
	}

	void Update () {
		transform.rotation = Lanrorex_VehicleInput.GetCameraRotation();

		// Dots...
		xDot = (1.0f - Vector3.Dot(Lanrorex_VehicleInput.GetCameraForward(), Lanrorex_VehicleManager.iVehicle.transform.forward))/2.0f;
		transform.localScale = new Vector3(xDot*xSize, xDot*ySize, 1);
	}
}
}
