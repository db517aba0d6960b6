/*
 * Turns the object to the camera's rotation after every frame and hides its renderer beyond 96
 * units from the camera.
 */
using UnityEngine;

namespace Lanrorex 
{
public class Lanrorex_DistanceWithBillboard : MonoBehaviour 
{

	void LateUpdate () 
	{
		transform.rotation = Lanrorex_VehicleInput.GetCameraRotation();
		
		if (Vector3.Distance(Lanrorex_VehicleInput.GetCameraPos(), transform.position) > 96.0f)
		{
			GetComponent<Renderer>().enabled = false;
		}
		else
		{
			GetComponent<Renderer>().enabled = true;
		}
	}
}
}
