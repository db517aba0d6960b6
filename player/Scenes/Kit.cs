using UnityEngine;

namespace Player
{
	/// <summary>Helpers the scene builders share: objects with components, GUI rectangles, the main camera.</summary>
	public static class Kit
	{
		public static GameObject Obj(string name, params System.Type[] components) => new GameObject(name, components);

		public static T Add<T>(string name) where T : Component => new GameObject(name).AddComponent<T>();

		/// <summary>A GUITexture whose screen rectangle is (x, y, w, h) in pixels, as a touch must hit it.</summary>
		public static GUITexture Button(string name, float x, float y, float w, float h)
		{
			var g = new GameObject(name);
			g.transform.localScale = new Vector3(0, 0, 1);
			GUITexture t = g.AddComponent<GUITexture>();
			t.pixelInset = new Rect(x, y, w, h);
			return t;
		}

		public static Camera MainCamera()
		{
			var g = new GameObject("Main Camera") { tag = "MainCamera" };
			return g.AddComponent<Camera>();
		}
	}
}
