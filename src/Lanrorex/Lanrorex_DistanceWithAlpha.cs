/*
 * Hides the renderer beyond 96 units from the camera and fades the material alpha linearly between
 * 88 and 96 units; anything closer is fully opaque.
 */
using UnityEngine;

namespace Lanrorex 
{
public class Lanrorex_DistanceWithAlpha : MonoBehaviour 
{
	private Color xColor = new Color(1.0f, 1.0f, 1.0f, 1.0f);
	private float fDist;
	void Awake ()
	{
    	xColor = GetComponent<Renderer>().material.color;
	}

	void LateUpdate () 
	{
		fDist = Vector3.Distance(Lanrorex_VehicleInput.GetCameraPos(), transform.position);
        if (fDist > 96.0f)
        {
			GetComponent<Renderer>().enabled = false;
		}
		else if (fDist < 96.0f && fDist > 88.0f)
        {
			// At 92 units alpha is 1 - 4 / 8 = 0.5; at exactly 96 no branch matches and the
			// previous state stays.
			xColor.a = 1.0f - (fDist - 88.0f) / 8.0f;
			GetComponent<Renderer>().material.color = xColor;
			GetComponent<Renderer>().enabled = true;
		}
		else if (fDist < 96.0f)
        {
        	xColor.a = 1.0f;
    		GetComponent<Renderer>().material.color = xColor;
			GetComponent<Renderer>().enabled = true;
		}
	}
}
}
