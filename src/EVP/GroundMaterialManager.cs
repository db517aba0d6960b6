/*
 * Maps a physics material to ground settings for grip, drag, marks and particles: an exact match
 * in the configured list wins, three named materials fall back to the second entry, and any other
 * material gets the first.
 */
using UnityEngine;

namespace EVP
{
	[System.Serializable]
	public class GroundMaterial
	{
		public enum SurfaceType { Hard, Soft };
		public PhysicMaterial physicMaterial;
		public float grip = 1.0f;
		public float drag = 0.1f;
		public TireMarksRenderer marksRenderer;
		public TireParticleEmitter particleEmitter;
		public GroundMaterial.SurfaceType surfaceType;
	}

	public class GroundMaterialManager : MonoBehaviour
	{
		public GroundMaterial[] groundMaterials = new GroundMaterial[0];

		public GroundMaterial GetGroundMaterial(PhysicMaterial physicMaterial)
		{

			for (int i = 0, l = groundMaterials.Length; i < l; i++)
			{
				if (groundMaterials[i].physicMaterial == physicMaterial)
				{
					return groundMaterials[i];
				}
			}

			// These fallbacks need at least two configured entries, and the final return needs at
			// least one.
			if (physicMaterial.name == "LightObjects")
			{
				return groundMaterials[1];
			}
			if (physicMaterial.name == "LightObjects.blockage")
			{
				return groundMaterials[1];
			}
			if (physicMaterial.name == "Rubber")
			{
				return groundMaterials[1];
			}


			return groundMaterials[0];
		}

	}
}
