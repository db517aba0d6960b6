// Stand-in for the EVP vehicle physics' VehicleCameraController, the camera rig of the car's
// scene; the game calls none of its members, so it holds none.
using UnityEngine;

namespace EVP
{
	public class VehicleCameraController : MonoBehaviour
	{
	}
}
