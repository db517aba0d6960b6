// Stand-in for the engine's physics (UnityEngine): colliders are boxes around their transform,
// a non-kinematic Rigidbody moves by its velocity each fixed step, box overlaps raise the trigger
// and collision messages, and Raycast returns the nearest box hit.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public enum ForceMode { Force, Acceleration, Impulse, VelocityChange }

	public class PhysicMaterial : Object { }

	public class Collider : Component
	{
		public bool enabled { get; set; } = true;
		public bool isTrigger { get; set; }
		public PhysicMaterial sharedMaterial { get; set; }
		/// <summary>
		/// Returns the shared material itself, unlike Unity, whose material getter makes and
		/// returns a copy for this collider.
		/// </summary>
		public PhysicMaterial material { get => sharedMaterial; set => sharedMaterial = value; }
		public Rigidbody attachedRigidbody
		{
			get
			{
				for (Transform t = transform; t != null; t = t.parent)
				{
					var rb = t.gameObject.components.OfType<Rigidbody>().FirstOrDefault();
					if (rb != null) return rb;
				}
				return null;
			}
		}
		protected virtual Vector3 LocalSize => Vector3.one;
		protected virtual Vector3 LocalCenter => Vector3.zero;
		public Bounds bounds
		{
			get
			{
				Vector3 s = transform.lossyScale, size = LocalSize;
				return new Bounds(transform.TransformPoint(LocalCenter),
					new Vector3(Math.Abs(s.x * size.x), Math.Abs(s.y * size.y), Math.Abs(s.z * size.z)));
			}
		}
	}

	public class BoxCollider : Collider
	{
		public Vector3 center { get; set; } = Vector3.zero;
		public Vector3 size { get; set; } = Vector3.one;
		protected override Vector3 LocalSize => size;
		protected override Vector3 LocalCenter => center;
	}
	public class SphereCollider : Collider
	{
		public float radius { get; set; } = 0.5f;
		/// <summary>
		/// The sphere is a box of side twice the radius, so its corners touch things and catch rays
		/// where a Unity sphere would not.
		/// </summary>
		protected override Vector3 LocalSize => Vector3.one * (2 * radius);
	}
	/// <summary>
	/// Measured as a unit box around the transform; no mesh is read, unlike Unity.
	/// </summary>
	public class MeshCollider : Collider { }
	/// <summary>A 2D collider: a box that meets only other 2D colliders and raises the 2D messages.</summary>
	public class Collider2D : Collider { }

	public struct Bounds
	{
		public Vector3 center, size;
		public Bounds(Vector3 center, Vector3 size) { this.center = center; this.size = size; }
		public Vector3 extents => size * 0.5f;
		public Vector3 min => center - extents;
		public Vector3 max => center + extents;
		public bool Intersects(Bounds o) =>
			min.x <= o.max.x && max.x >= o.min.x && min.y <= o.max.y && max.y >= o.min.y && min.z <= o.max.z && max.z >= o.min.z;
		public bool Contains(Vector3 p) => p.x >= min.x && p.x <= max.x && p.y >= min.y && p.y <= max.y && p.z >= min.z && p.z <= max.z;
		/// <summary>The distance along the ray to the box, or null when it misses.</summary>
		public float? Hit(Ray r)
		{
			float tmin = 0, tmax = float.MaxValue;
			for (int i = 0; i < 3; i++)
			{
				float o = r.origin[i], d = r.direction[i], lo = min[i], hi = max[i];
				if (Math.Abs(d) < 1e-8f) { if (o < lo || o > hi) return null; continue; }
				float t1 = (lo - o) / d, t2 = (hi - o) / d;
				if (t1 > t2) (t1, t2) = (t2, t1);
				tmin = Math.Max(tmin, t1); tmax = Math.Min(tmax, t2);
				if (tmin > tmax) return null;
			}
			return tmin;
		}
	}

	public class Rigidbody : Component
	{
		public Vector3 velocity { get; set; }
		public Vector3 angularVelocity { get; set; }
		public float mass { get; set; } = 1f;
		public bool isKinematic { get; set; }
		bool sleeping;

		/// <summary>The change of (angular) velocity that a force or torque makes in one fixed step, by its mode.</summary>
		Vector3 Change(Vector3 f, ForceMode mode)
		{
			sleeping = false;
			return mode == ForceMode.Force ? f * (Time.fixedDeltaTime / mass) : mode == ForceMode.Acceleration ? f * Time.fixedDeltaTime
				: mode == ForceMode.Impulse ? f / mass : f;
		}
		public void AddForce(Vector3 f, ForceMode mode) => velocity += Change(f, mode);
		public void AddRelativeForce(Vector3 f, ForceMode mode) => AddForce(transform.TransformDirection(f), mode);
		public void AddTorque(Vector3 t, ForceMode mode) => angularVelocity += Change(t, mode);
		public void AddRelativeTorque(Vector3 t) => AddTorque(transform.TransformDirection(t), ForceMode.Force);
		public void AddRelativeTorque(Vector3 t, ForceMode mode) => AddTorque(transform.TransformDirection(t), mode);
		public void Sleep() { sleeping = true; velocity = Vector3.zero; angularVelocity = Vector3.zero; }

		internal void Step(float dt)
		{
			if (isKinematic || sleeping) return;
			// No gravity or drag is applied, unlike Unity, where a body using gravity falls each
			// step.
			transform.position += velocity * dt;
			if (angularVelocity.sqrMagnitude > 0)
				transform.rotation = Quaternion.AngleAxis(angularVelocity.magnitude * dt * Mathf.Rad2Deg, angularVelocity) * transform.rotation;
		}
	}

	public struct ContactPoint
	{
		public Vector3 point { get; internal set; }
		public Vector3 normal { get; internal set; }
		public Collider thisCollider { get; internal set; }
		public Collider otherCollider { get; internal set; }
	}

	public class Collision
	{
		public Collider collider { get; internal set; }
		public Rigidbody rigidbody => collider.attachedRigidbody;
		public GameObject gameObject => collider.gameObject;
		public Transform transform => collider.transform;
		public Vector3 relativeVelocity { get; internal set; }
		public ContactPoint[] contacts { get; internal set; }
	}

	public class Collision2D
	{
		public Collider2D collider { get; internal set; }
		public GameObject gameObject => collider.gameObject;
		public Transform transform => collider.transform;
		public Vector2 relativeVelocity { get; internal set; }
	}

	public struct RaycastHit
	{
		public Collider collider { get; internal set; }
		public Transform transform => collider?.transform;
		public Rigidbody rigidbody => collider?.attachedRigidbody;
		public Vector3 point { get; internal set; }
		public float distance { get; internal set; }
	}

	public static class Physics
	{
		static HashSet<(Collider, Collider)> touching = new HashSet<(Collider, Collider)>();

		internal static void Reset() => touching.Clear();

		internal static IEnumerable<Collider> Live() => EngineHost.Objects.ToArray()
			.Where(g => !g.destroyed && g.activeInHierarchy).SelectMany(g => g.components.OfType<Collider>()).Where(c => c.enabled);

		public static bool Raycast(Ray ray, out RaycastHit hit) => Raycast(ray, out hit, float.MaxValue);
		public static bool Raycast(Ray ray, out RaycastHit hit, float maxDistance)
		{
			hit = default;
			float best = maxDistance;
			bool found = false;
			foreach (Collider c in Live())
			{
				// A ray that starts inside a box hits it at distance 0 here; Unity skips colliders
				// that the ray begins inside.
				float? d = c.bounds.Hit(ray);
				if (d.HasValue && d.Value <= best)
				{
					best = d.Value; found = true;
					hit = new RaycastHit { collider = c, distance = d.Value, point = ray.GetPoint(d.Value) };
				}
			}
			return found;
		}

		/// <summary>One fixed step: bodies move, then overlapping boxes raise Enter, Stay and Exit.</summary>
		internal static void Step()
		{
			foreach (Rigidbody rb in EngineHost.Objects.ToArray().Where(g => !g.destroyed && g.activeInHierarchy)
				.SelectMany(g => g.components.OfType<Rigidbody>()).ToArray())
				rb.Step(Time.fixedDeltaTime);

			Collider[] all = Live().ToArray();
			Rigidbody[] bodies = all.Select(c => c.attachedRigidbody).ToArray();
			var now = new HashSet<(Collider, Collider)>();
			for (int i = 0; i < all.Length; i++)
				for (int j = i + 1; j < all.Length; j++)
				{
					Collider a = all[i], b = all[j];
					Rigidbody ra = bodies[i], rb = bodies[j];
					// No layer collision matrix is checked, and two kinematic bodies still get
					// non-trigger collision messages, which Unity does not send.
					if ((ra is null && rb is null) || ReferenceEquals(ra, rb) || a is Collider2D != b is Collider2D) continue;
					if (!a.bounds.Intersects(b.bounds)) continue;
					if ((a is WheelCollider || b is WheelCollider) && !a.isTrigger && !b.isTrigger) continue;
					now.Add((a, b));
					Send(a, b, touching.Contains((a, b)) ? "Stay" : "Enter");
				}
			foreach (var pair in touching)
				if (!now.Contains(pair) && !pair.Item1.destroyed && !pair.Item2.destroyed) Send(pair.Item1, pair.Item2, "Exit");
			touching = now;
		}

		static void Send(Collider a, Collider b, string phase)
		{
			bool trigger = a.isTrigger || b.isTrigger;
			Deliver(a, b, trigger, phase);
			Deliver(b, a, trigger, phase);
		}

		static void Deliver(Collider self, Collider other, bool trigger, string phase)
		{
			object arg = other;
			if (!trigger && other is Collider2D flat)
				arg = new Collision2D { collider = flat, relativeVelocity = (other.attachedRigidbody?.velocity ?? Vector3.zero) - (self.attachedRigidbody?.velocity ?? Vector3.zero) };
			else if (!trigger)
			{
				Vector3 va = self.attachedRigidbody?.velocity ?? Vector3.zero, vb = other.attachedRigidbody?.velocity ?? Vector3.zero;
				Vector3 point = (self.bounds.center + other.bounds.center) * 0.5f;
				arg = new Collision
				{
					collider = other, relativeVelocity = vb - va,
					contacts = new[] { new ContactPoint { point = point, normal = (self.bounds.center - other.bounds.center).normalized, thisCollider = self, otherCollider = other } }
				};
			}
			string message = (trigger ? "OnTrigger" : "OnCollision") + phase + (other is Collider2D ? "2D" : "");
			var targets = new List<GameObject> { self.gameObject };
			Rigidbody body = self.attachedRigidbody;
			if (body != null && body.gameObject != self.gameObject) targets.Add(body.gameObject);
			// Disabled scripts are skipped here, unlike Unity, which sends collision and trigger
			// messages to disabled MonoBehaviours too.
			foreach (GameObject g in targets)
				foreach (MonoBehaviour m in g.components.OfType<MonoBehaviour>().ToArray())
					if (m.enabled) EngineHost.Call(m, message, arg);
		}
	}
}
