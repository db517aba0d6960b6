// Stand-in for the engine's Transform (UnityEngine): hierarchy, local and world position,
// rotation and scale.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Transform : Component, IEnumerable
	{
		Transform parentTransform;
		readonly List<Transform> children = new List<Transform>();
		Vector3 localPos = Vector3.zero, localScl = Vector3.one;
		Quaternion localRot = Quaternion.identity;
		Vector3? eulerHint;

		public Vector3 localPosition { get => localPos; set => localPos = value; }
		public Vector3 localScale { get => localScl; set => localScl = value; }
		public Quaternion localRotation { get => localRot; set { localRot = value; eulerHint = null; } }
		public Vector3 localEulerAngles
		{
			get => eulerHint ?? localRot.eulerAngles;
			set { localRot = Quaternion.Euler(value); eulerHint = value; }
		}

		public Transform parent { get => parentTransform; set => SetParent(value, true); }
		public Transform root => parentTransform == null ? this : parentTransform.root;
		public int childCount => children.Count;
		public Transform GetChild(int i) => children[i];
		/// <summary>
		/// Walks a copy of the children, so reparenting inside a foreach does not disturb it;
		/// Unity's enumerator reads the live children by index as it goes.
		/// </summary>
		public IEnumerator GetEnumerator() => children.ToArray().GetEnumerator();

		public void SetParent(Transform p) => SetParent(p, true);
		public void SetParent(Transform p, bool worldPositionStays)
		{
			Vector3 pos = position; Quaternion rot = rotation; Vector3 scl = lossyScale;
			parentTransform?.children.Remove(this);
			parentTransform = p;
			p?.children.Add(this);
			if (!worldPositionStays) return;
			position = pos; rotation = rot;
			Vector3 ps = p == null ? Vector3.one : p.lossyScale;
			localScl = new Vector3(Div(scl.x, ps.x), Div(scl.y, ps.y), Div(scl.z, ps.z));
		}
		static float Div(float a, float b) => b == 0 ? 0 : a / b;

		public Vector3 position
		{
			get => parentTransform == null ? localPos : parentTransform.TransformPoint(localPos);
			set => localPos = parentTransform == null ? value : parentTransform.InverseTransformPoint(value);
		}
		public Quaternion rotation
		{
			get => parentTransform == null ? localRot : parentTransform.rotation * localRot;
			set => localRotation = parentTransform == null ? value : Quaternion.Inverse(parentTransform.rotation) * value;
		}
		public Vector3 eulerAngles
		{
			get => parentTransform == null ? localEulerAngles : rotation.eulerAngles;
			set { if (parentTransform == null) localEulerAngles = value; else rotation = Quaternion.Euler(value); }
		}
		/// <summary>
		/// Multiplies scales axis by axis and never looks at rotation, so a rotated child of a
		/// non-uniformly scaled parent gets no skew here; Unity takes lossyScale from the world
		/// matrix, where such a case is only approximate.
		/// </summary>
		public Vector3 lossyScale => parentTransform == null ? localScl : Vector3.Scale(parentTransform.lossyScale, localScl);

		public Vector3 forward => rotation * Vector3.forward;
		public Vector3 right => rotation * Vector3.right;
		public Vector3 up => rotation * Vector3.up;

		public Vector3 TransformPoint(Vector3 p) => position + rotation * Vector3.Scale(lossyScale, p);
		public Vector3 InverseTransformPoint(Vector3 w)
		{
			Vector3 s = lossyScale, l = Quaternion.Inverse(rotation) * (w - position);
			return new Vector3(Div(l.x, s.x), Div(l.y, s.y), Div(l.z, s.z));
		}
		public Vector3 TransformDirection(Vector3 d) => rotation * d;
		public Vector3 InverseTransformDirection(Vector3 d) => Quaternion.Inverse(rotation) * d;

		public void Rotate(Vector3 eulers) => Rotate(eulers, Space.Self);
		public void Rotate(float x, float y, float z) => Rotate(new Vector3(x, y, z), Space.Self);
		public void Rotate(Vector3 eulers, Space space)
		{
			Quaternion q = Quaternion.Euler(eulers);
			if (space == Space.Self) localRotation = localRot * q;
			else rotation = q * rotation;
		}

		/// <summary>A direct child by name, or a path of names separated by '/'.</summary>
		public Transform Find(string path)
		{
			Transform t = this;
			foreach (string part in path.Split('/'))
			{
				t = t.children.Find(c => c.gameObject.name == part);
				if (t == null) return null;
			}
			return t;
		}

		/// <summary>Takes the place of another transform of the same object: its parent, children and local values.</summary>
		internal void TakeOver(Transform old)
		{
			localPos = old.localPos; localScl = old.localScl; localRot = old.localRot; eulerHint = old.eulerHint;
			parentTransform = old.parentTransform;
			if (parentTransform != null) parentTransform.children[parentTransform.children.IndexOf(old)] = this;
			foreach (Transform c in old.children) { c.parentTransform = this; children.Add(c); }
			old.children.Clear();
		}
	}

	/// <summary>A UI element's transform: it is its GameObject's transform; the anchored position is the local x and y.</summary>
	public class RectTransform : Transform
	{
		public Vector2 anchoredPosition
		{
			get => localPosition;
			set => localPosition = new Vector3(value.x, value.y, localPosition.z);
		}

		internal static RectTransform Replace(Transform old)
		{
			var r = new RectTransform();
			r.Attach(old.gameObject);
			r.TakeOver(old);
			List<Component> list = old.gameObject.components;
			list[list.IndexOf(old)] = r;
			return r;
		}
	}
}
