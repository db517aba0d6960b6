// Stand-in for the EVP vehicle physics' VehicleDamage: there is no mesh to deform, so Repair only
// marks the car as repairing (m_repairing) for a while, as the repair runs in the package.
using UnityEngine;

namespace EVP
{
	public class VehicleDamage : MonoBehaviour
	{
		public bool m_repairing;

		const float RepairTime = 2.0f;
		float repairStart;

		public void Repair()
		{
			m_repairing = true;
			repairStart = Time.time;
		}

		void Update()
		{
			if (m_repairing && Time.time - repairStart >= RepairTime) m_repairing = false;
		}
	}
}
