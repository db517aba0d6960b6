/*
 * Hides this object's renderer whenever the camera position from Lanrorex_VehicleInput is more
 * than 96 units away.
 */
using UnityEngine;

namespace Lanrorex 
{
public class Lanrorex_Distance : MonoBehaviour 
{
	void LateUpdate () 
	{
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
