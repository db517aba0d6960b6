/*
 * Hides the renderer each Update while the camera is more than 96 units away, otherwise shows it.
 */
using UnityEngine;

namespace Lanrorex 
{
public class Lanrorex_EmitterDistance : MonoBehaviour 
{
	void Update () 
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
