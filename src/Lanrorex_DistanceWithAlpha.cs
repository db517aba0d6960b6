/*
 * Hides the renderer beyond 96 units from the camera and fades its material alpha to zero over the
 * last 8 units.
 */
using UnityEngine;

public class Lanrorex_DistanceWithAlpha : MonoBehaviour {

	private float fDist;
	private Color xColor = new Color(1.0f, 1.0f, 1.0f, 1.0f);

	void Awake()
	{
		xColor = renderer.material.color;
	}

	void LateUpdate () {

		fDist = Vector3.Distance(Lanrorex_Input.GetCameraPos(), transform.position);
		
		if(fDist > 96)
		{
			renderer.enabled = false;
			return;
		}
		
		// E.g. distance 92 gives alpha 1 − 4/8 = 0.5; at exactly 96 no branch runs and the
		// previous state stays.
		if(fDist < 96 && fDist > 88) 
		{
			xColor.a = 1 - ((fDist - 88)/ 8) ;
			renderer.material.color = xColor;
			renderer.enabled = true;
			return;
		}
		
		if(fDist < 96)
		{
			xColor.a = 1;
			renderer.material.color = xColor;
			renderer.enabled = true;
			return;
		}
	}




}
