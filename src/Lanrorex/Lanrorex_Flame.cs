/*
 * Moves this object onto the current vehicle's position after each frame's updates.
 */
using UnityEngine;

namespace Lanrorex 
{
public class Lanrorex_Flame : MonoBehaviour 
{
		void LateUpdate () 
		{
			transform.position = Lanrorex_VehicleManager.iVehicle.transform.position;
		}
}
}
