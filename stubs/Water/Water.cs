// Stand-in for the older standard-assets Water (reflective water): it keeps the layers it
// reflects; nothing is rendered.
using UnityEngine;

public class Water : MonoBehaviour
{
	public int m_ReflectLayers = -1;
}
