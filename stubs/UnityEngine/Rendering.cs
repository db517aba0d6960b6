// Stand-in for the engine's rendering types (UnityEngine): renderers, materials, the
// Unity-4 GUITexture and GUIText, and Camera with a plain orthographic mapping. Nothing is drawn.
namespace UnityEngine
{
	public class Sprite : Object { }
	public class Shader : Object { }
	public class Font : Object { }

	public class Material : Object
	{
		public Color color { get; set; } = Color.white;
		readonly System.Collections.Generic.Dictionary<string, float> floats = new System.Collections.Generic.Dictionary<string, float>();
		public void SetFloat(string property, float value) => floats[property] = value;
	}

	public class Renderer : Component
	{
		bool on = true;
		Material mat;
		public bool enabled { get => on; set => on = value; }
		public Material material { get => mat ??= new Material(); set => mat = value; }
		public Material sharedMaterial { get => material; set => material = value; }
		/// <summary>On, active, and in front of the main camera within its far clip plane; with no main camera, on and active.</summary>
		public bool isVisible
		{
			get
			{
				Camera c = Camera.main;
				if (!on || !gameObject.activeInHierarchy || c == null) return on && gameObject.activeInHierarchy;
				Vector3 d = transform.position - c.transform.position;
				return Vector3.Dot(d, c.transform.forward) > 0 && d.magnitude <= c.farClipPlane;
			}
		}
	}
	public class MeshRenderer : Renderer { }
	public class SpriteRenderer : Renderer
	{
		public Sprite sprite { get; set; }
	}

	public class GUIElement : Behaviour { }

	/// <summary>A screen-space texture. Its rectangle is its viewport position and scale times the screen, plus pixelInset.</summary>
	public class GUITexture : GUIElement
	{
		public Color color { get; set; } = new Color(0.5f, 0.5f, 0.5f, 0.5f);
		public Rect pixelInset { get; set; }

		public Rect ScreenRect
		{
			get
			{
				Vector3 p = transform.position, s = transform.lossyScale;
				float w = s.x * Screen.width, h = s.y * Screen.height;
				return new Rect(p.x * Screen.width - w / 2 + pixelInset.x, p.y * Screen.height - h / 2 + pixelInset.y,
					w + pixelInset.width, h + pixelInset.height);
			}
		}

		public bool HitTest(Vector3 screenPosition) => ScreenRect.Contains(screenPosition);
	}

	public class GUIText : GUIElement
	{
		public string text { get; set; } = "";
	}

	/// <summary>A camera with a plain orthographic mapping: orthographicSize world units from the screen's centre to its top.</summary>
	public class Camera : Behaviour
	{
		public float orthographicSize = 5f;
		public float farClipPlane = 1000f;
		public bool hdr;
		public bool useOcclusionCulling = true;
		public bool allowHDR = true;
		public bool allowMSAA = true;
		public CameraClearFlags clearFlags = CameraClearFlags.Skybox;
		public static Camera main => GameObject.FindGameObjectWithTag("MainCamera")?.GetComponent<Camera>();

		float UnitsPerPixel => 2f * orthographicSize / Screen.height;

		public Ray ScreenPointToRay(Vector3 p)
		{
			float k = UnitsPerPixel;
			Vector3 origin = transform.position + transform.right * ((p.x - Screen.width / 2f) * k) + transform.up * ((p.y - Screen.height / 2f) * k);
			return new Ray(origin, transform.forward);
		}

		public Vector3 WorldToScreenPoint(Vector3 w)
		{
			Vector3 d = w - transform.position;
			float k = UnitsPerPixel;
			return new Vector3(Vector3.Dot(d, transform.right) / k + Screen.width / 2f, Vector3.Dot(d, transform.up) / k + Screen.height / 2f,
				Vector3.Dot(d, transform.forward));
		}
	}

	public enum CameraClearFlags { Skybox = 1, SolidColor = 2, Depth = 3, Nothing = 4 }
	public enum FogMode { Linear = 1, Exponential = 2, ExponentialSquared = 3 }

	/// <summary>The scene's fog settings; nothing is drawn.</summary>
	public static class RenderSettings
	{
		public static bool fog { get; set; }
		public static Color fogColor { get; set; }
		public static FogMode fogMode { get; set; } = FogMode.ExponentialSquared;
		public static float fogDensity { get; set; }
		public static float fogStartDistance { get; set; }
		public static float fogEndDistance { get; set; } = 300f;
	}

	/// <summary>A terrain's drawing settings; the active terrain is the first one in the scene.</summary>
	public class Terrain : Behaviour
	{
		public enum MaterialType { BuiltInStandard, BuiltInLegacyDiffuse, BuiltInLegacySpecular, Custom }
		public static Terrain activeTerrain => Object.FindObjectOfType<Terrain>();
		public float basemapDistance { get; set; } = 1000f;
		public float detailObjectDistance { get; set; } = 80f;
		public float detailObjectDensity { get; set; } = 1f;
		public MaterialType materialType { get; set; }
		public bool castShadows { get; set; } = true;
		public bool collectDetailPatches { get; set; } = true;
	}

	/// <summary>The immediate-mode layout GUI; no button is ever pressed.</summary>
	public static class GUILayout
	{
		public static bool Button(string text) => false;
	}
}
