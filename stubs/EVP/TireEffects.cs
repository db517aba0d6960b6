// Stand-ins for the EVP vehicle physics' TireMarksRenderer and TireParticleEmitter, which a ground
// material may name; the game calls none of their members, so they hold none.
using UnityEngine;

namespace EVP
{
	public class TireMarksRenderer : MonoBehaviour
	{
	}

	public class TireParticleEmitter : MonoBehaviour
	{
	}
}
