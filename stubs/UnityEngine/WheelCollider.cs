// Stand-in for the engine's WheelCollider (UnityEngine): a wheel of its radius on its car's
// Rigidbody. It keeps the motor, brake and steer that a script gives it, takes part in triggers
// (not in collisions), and GetGroundHit finds the nearest solid box below it within the radius
// and the suspension's travel; it pushes nothing.
using System.Linq;

namespace UnityEngine
{
	public struct WheelHit
	{
		public Collider collider { get; internal set; }
		public Vector3 point { get; internal set; }
	}

	public class WheelCollider : Collider
	{
		public float radius { get; set; } = 0.5f;
		public float suspensionDistance { get; set; } = 0.3f;
		public float motorTorque { get; set; }
		public float brakeTorque { get; set; }
		public float steerAngle { get; set; }
		protected override Vector3 LocalSize => Vector3.one * (2 * radius);

		public bool GetGroundHit(out WheelHit hit)
		{
			hit = default;
			Rigidbody own = attachedRigidbody;
			var ray = new Ray(transform.position, -transform.up);
			float best = radius + suspensionDistance;
			foreach (Collider c in Physics.Live().Where(c => !c.isTrigger && !(c is WheelCollider) && (own == null || c.attachedRigidbody != own)))
			{
				float? d = c.bounds.Hit(ray);
				if (d.HasValue && d.Value <= best) { best = d.Value; hit = new WheelHit { collider = c, point = ray.GetPoint(d.Value) }; }
			}
			return hit.collider != null;
		}
	}
}
