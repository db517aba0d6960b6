/*
 * Turns this sprite to the camera each frame and scales it between zero and its starting size
 * according to how far the assigned agent's forward faces the camera.
 */
using UnityEngine;

namespace Lanrorex {
public class Lanrorex_BillboardFrontLightsDotAI : MonoBehaviour {

	private float xSize = 1;
	private float ySize = 1;
	private float xDot;
	public AgentController myAgentController;

	void Awake () {
		xSize = transform.localScale.x;
		ySize = transform.localScale.y;
	}

	void Update () {
		transform.rotation = Lanrorex_VehicleInput.GetCameraRotation();

		// Dots...
		xDot = (1.0f - Vector3.Dot(Lanrorex_VehicleInput.GetCameraForward(), myAgentController.transform.forward))/2.0f;
		transform.localScale = new Vector3(xDot*xSize, xDot*ySize, 1);
	}
}
}
