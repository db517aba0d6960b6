// Stand-in for the engine's object model (UnityEngine): Object, GameObject, Component, Behaviour,
// MonoBehaviour and the Inspector attributes. Objects live in EngineHost's scene list; messages
// are found by reflection as the engine does.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		string objectName = "";
		internal bool destroyed;
		public string name { get => NameOwner.objectName; set => NameOwner.objectName = value; }
		/// <summary>A component's name is its GameObject's, as in the engine.</summary>
		internal virtual Object NameOwner => this;

		public static implicit operator bool(Object o) => !IsNull(o);
		static bool IsNull(Object o) => ReferenceEquals(o, null) || o.destroyed;
		public static bool operator ==(Object a, Object b)
		{
			if (IsNull(a) || IsNull(b)) return IsNull(a) && IsNull(b);
			return ReferenceEquals(a, b);
		}
		public static bool operator !=(Object a, Object b) => !(a == b);
		public override bool Equals(object o) => o is Object u ? this == u : o == null && IsNull(this);
		public override int GetHashCode() => base.GetHashCode();
		public override string ToString() => name + " (" + GetType().Name + ")";

		public static void Destroy(Object o) => EngineHost.QueueDestroy(o, 0);
		public static void Destroy(Object o, float t) => EngineHost.QueueDestroy(o, t);
		public static void DestroyImmediate(Object o) => EngineHost.DestroyNow(o);
		/// <summary>
		/// A component passed here throws an invalid cast in this stub; Unity accepts a component
		/// and keeps its whole GameObject hierarchy alive.
		/// </summary>
		public static void DontDestroyOnLoad(Object target) => ((GameObject)target).kept = true;

		public static T FindObjectOfType<T>() where T : Object => (T)FindObjectOfType(typeof(T));
		public static Object FindObjectOfType(Type t) => FindObjectsOfType(t).FirstOrDefault();
		public static T[] FindObjectsOfType<T>() where T : Object => FindObjectsOfType(typeof(T)).Cast<T>().ToArray();
		public static Object[] FindObjectsOfType(Type t) => EngineHost.AllObjects(t, false);

		public static T Instantiate<T>(T original) where T : Object => (T)EngineHost.Clone(original, null, null);
		public static Object Instantiate(Object original) => EngineHost.Clone(original, null, null);
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) =>
			EngineHost.Clone(original, position, rotation);
		public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object =>
			(T)EngineHost.Clone(original, position, rotation);
		public static T Instantiate<T>(T original, Transform parent) where T : Object => (T)EngineHost.Clone(original, null, null, parent);
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation, Transform parent) =>
			EngineHost.Clone(original, position, rotation, parent);
	}

	public enum Space { World, Self }

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool selfActive = true;
		internal bool placeholder, kept;
		public Transform transform { get; private set; }
		public string tag = "Untagged";
		public int layer;

		public GameObject() : this("New Game Object") { }
		public GameObject(string name, params Type[] types)
		{
			this.name = name;
			transform = new Transform();
			transform.Attach(this);
			components.Add(transform);
			EngineHost.Register(this);
			foreach (Type t in types) AddComponent(t);
		}

		public GameObject gameObject => this;
		public bool activeSelf => selfActive;
		public bool activeInHierarchy => selfActive && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

		public void SetActive(bool value)
		{
			if (selfActive == value) return;
			bool was = activeInHierarchy;
			selfActive = value;
			if (was != activeInHierarchy) EngineHost.ActivationChanged(this, !was);
		}

		/// <summary>
		/// Any string is compared as it stands here, unlike Unity, which reports an error for a tag
		/// that is not defined.
		/// </summary>
		public bool CompareTag(string t) => tag == t;

		public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));
		public Component AddComponent(Type t)
		{
			if (t == typeof(RectTransform)) return transform as RectTransform ?? (transform = RectTransform.Replace(transform));
			var c = (Component)Activator.CreateInstance(t, true);
			c.Attach(this);
			components.Add(c);
			EngineHost.ComponentAdded(c);
			return c;
		}

		public T GetComponent<T>() => (T)(object)GetComponent(typeof(T));
		public Component GetComponent(Type t)
		{
			foreach (var c in components) if (t.IsInstanceOfType(c)) return c;
			// On a placeholder object a missing component is answered with a blank one from
			// EngineHost, unlike Unity, which gives null.
			return placeholder ? EngineHost.BlankComponent(this, t) : null;
		}
		public Component GetComponent(string typeName) => components.FirstOrDefault(c => c.GetType().Name == typeName);
		public T[] GetComponents<T>() => components.OfType<T>().ToArray();
		public T GetComponentInChildren<T>() => GetComponentsInChildren<T>(false).FirstOrDefault();
		public T[] GetComponentsInChildren<T>() => GetComponentsInChildren<T>(false);
		public T GetComponentInParent<T>()
		{
			for (Transform t = transform; t != null; t = t.parent)
				foreach (T c in t.gameObject.components.OfType<T>())
					if (t.gameObject.activeInHierarchy) return c;
			return default;
		}
		public T[] GetComponentsInChildren<T>(bool includeInactive)
		{
			var list = new List<T>();
			Collect(this, includeInactive, list);
			return list.ToArray();
		}
		static void Collect<T>(GameObject g, bool inactive, List<T> list)
		{
			if (!inactive && !g.activeInHierarchy) return;
			list.AddRange(g.components.OfType<T>());
			foreach (Transform c in g.transform) Collect(c.gameObject, inactive, list);
		}

		/// <summary>The active object of that name; a blank placeholder stands in for scene content that is not written.</summary>
		public static GameObject Find(string name) => EngineHost.Find(name);
		/// <summary>
		/// A tag that is not defined gives null in this stub, unlike Unity, which throws.
		/// </summary>
		public static GameObject FindGameObjectWithTag(string tag) => FindGameObjectsWithTag(tag).FirstOrDefault();
		public static GameObject[] FindGameObjectsWithTag(string tag) =>
			EngineHost.Objects.Where(g => g.tag == tag && g.activeInHierarchy).ToArray();

		// Unity 4 shortcuts.
		public GUIText guiText => GetComponent<GUIText>();
		public GUITexture guiTexture => GetComponent<GUITexture>();
		public Renderer renderer => GetComponent<Renderer>();
		public Rigidbody rigidbody => GetComponent<Rigidbody>();
		public Collider collider => GetComponent<Collider>();
	}

	public class Component : Object
	{
		GameObject owner;
		internal void Attach(GameObject g) { owner = g; name = g.name; }
		internal override Object NameOwner => (Object)owner ?? this;
		public GameObject gameObject => owner;
		public Transform transform => owner.transform;
		public string tag { get => owner.tag; set => owner.tag = value; }
		public bool CompareTag(string t) => owner.tag == t;
		public T GetComponent<T>() => owner.GetComponent<T>();
		public Component GetComponent(Type t) => owner.GetComponent(t);
		public T[] GetComponents<T>() => owner.GetComponents<T>();
		public T GetComponentInChildren<T>() => owner.GetComponentInChildren<T>();
		public T[] GetComponentsInChildren<T>() => owner.GetComponentsInChildren<T>();
		public T[] GetComponentsInChildren<T>(bool includeInactive) => owner.GetComponentsInChildren<T>(includeInactive);
		public T GetComponentInParent<T>() => owner.GetComponentInParent<T>();
		public Component[] GetComponentsInChildren(Type t) => owner.GetComponentsInChildren<Component>().Where(t.IsInstanceOfType).ToArray();
		public GUIText guiText => owner.guiText;
		public GUITexture guiTexture => owner.guiTexture;
		public Renderer renderer => owner.renderer;
		public Rigidbody rigidbody => owner.rigidbody;
		public Collider collider => owner.collider;
	}

	public class Behaviour : Component
	{
		bool isEnabled = true;
		public bool enabled
		{
			get => isEnabled;
			set
			{
				if (isEnabled == value) return;
				isEnabled = value;
				EngineHost.EnabledChanged(this, value);
			}
		}
		public bool isActiveAndEnabled => isEnabled && gameObject.activeInHierarchy;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken, started;

		public static void print(object message) => Debug.Log(message);

		public Coroutine StartCoroutine(IEnumerator routine) => EngineHost.StartCoroutine(this, routine);
	}

	public class YieldInstruction { }
	public sealed class Coroutine : YieldInstruction
	{
		internal MonoBehaviour owner;
		internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
		internal bool done;
	}
	public sealed class WaitForSeconds : YieldInstruction
	{
		internal float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}
	public sealed class WaitForFixedUpdate : YieldInstruction { }
	public sealed class WaitForEndOfFrame : YieldInstruction { }

	[AttributeUsage(AttributeTargets.Field)] public sealed class SerializeField : Attribute { }
	[AttributeUsage(AttributeTargets.Field)] public sealed class HideInInspector : Attribute { }
	[AttributeUsage(AttributeTargets.Field, AllowMultiple = true)] public sealed class HeaderAttribute : Attribute { public HeaderAttribute(string header) { } }
	[AttributeUsage(AttributeTargets.Field, AllowMultiple = true)] public sealed class SpaceAttribute : Attribute { public SpaceAttribute() { } public SpaceAttribute(float height) { } }
	[AttributeUsage(AttributeTargets.Field)] public sealed class RangeAttribute : Attribute { public RangeAttribute(float min, float max) { } }
	[AttributeUsage(AttributeTargets.Field)] public sealed class TooltipAttribute : Attribute { public TooltipAttribute(string tooltip) { } }
	[AttributeUsage(AttributeTargets.Class)] public sealed class ExecuteInEditMode : Attribute { }
	/// <summary>
	/// The type is ignored, so AddComponent never adds the required components first as Unity does.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)] public sealed class RequireComponent : Attribute { public RequireComponent(Type t) { } }
	[AttributeUsage(AttributeTargets.Class)] public sealed class AddComponentMenu : Attribute { public AddComponentMenu(string menu) { } }
}
