// Stand-in for the EVP vehicle physics' VehicleController: it moves its car through its Rigidbody
// from the throttle, brake, handbrake and steer inputs with plain kinematics (no tyre forces or
// suspension): throttle speeds the car up along its forward axis to the top speed (backwards for a
// negative throttle), brakes and rolling drag slow it to rest, and the steered front axle turns it
// about its up axis. Its four wheels (the WheelColliders under it, front left, front right, rear
// left, rear right) find the ground and its material; a wheel locked by the brake (or, at the rear,
// the handbrake) slips at the car's speed; with no wheel on the ground the car falls.
// While upright it is held level on the flat ground; a solid object with no body of its own (a wall, a
// rock) stops it where it presses in, and each impact is kept for the step.
using UnityEngine;

namespace EVP
{
	public class VehicleController : MonoBehaviour
	{
		public float maxSpeedForward = 27.0f, maxSteerAngle = 35.0f;
		public float throttleInput, brakeInput, handbrakeInput, steerInput;
		public WheelData[] wheelData = { new WheelData(), new WheelData(), new WheelData(), new WheelData() };
		/// <summary>The speed along the car's forward axis (negative backwards).</summary>
		public float speed { get; private set; }

		[System.Serializable]
		public class WheelData
		{
			public GroundMaterial groundMaterial;
			public float combinedTireSlip;
		}

		const float Acceleration = 8.0f, MaxSpeedReverse = 8.0f, BrakeDeceleration = 12.0f, HandbrakeDeceleration = 8.0f;
		const float RollingDeceleration = 1.0f, WheelBase = 2.6f, Gravity = 9.81f;

		void FixedUpdate()
		{
			Rigidbody body = GetComponent<Rigidbody>();
			if (body == null) return;
			localImpactVelocity = Vector3.zero;
			if (isGrounded)
			{
				body.angularVelocity = Vector3.zero;
				transform.rotation = Quaternion.Euler(0, transform.eulerAngles.y, 0);
			}
			float dt = Time.fixedDeltaTime;
			float throttle = Mathf.Clamp(throttleInput, -1.0f, 1.0f);
			float speed = Mathf.Clamp(Vector3.Dot(body.velocity, transform.forward) + throttle * Acceleration * dt, -MaxSpeedReverse, maxSpeedForward);
			float slowing = Mathf.Clamp01(brakeInput) * BrakeDeceleration + Mathf.Clamp01(handbrakeInput) * HandbrakeDeceleration;
			if (throttle == 0) slowing += RollingDeceleration;
			speed = Mathf.MoveTowards(speed, 0, slowing * dt);

			float steerAngle = Mathf.Clamp(steerInput, -1.0f, 1.0f) * maxSteerAngle * Mathf.Deg2Rad;
			transform.Rotate(0, speed * Mathf.Tan(steerAngle) / WheelBase * Mathf.Rad2Deg * dt, 0);
			body.velocity = transform.forward * speed + Vector3.up * Wheels(body, speed, dt);
			this.speed = speed;
		}

		/// <summary>Each wheel's ground material and slip; returns the car's upward speed: none into the ground, gravity when no wheel touches it.</summary>
		float Wheels(Rigidbody body, float speed, float dt)
		{
			WheelCollider[] wheels = GetComponentsInChildren<WheelCollider>();
			GroundMaterialManager grounds = FindObjectOfType<GroundMaterialManager>();
			bool grounded = wheels.Length == 0;
			for (int i = 0; i < wheelData.Length; i++)
			{
				WheelHit hit = default;
				bool touching = i < wheels.Length && wheels[i].GetGroundHit(out hit);
				grounded |= touching;
				PhysicMaterial ground = touching ? hit.collider.sharedMaterial : null;
				wheelData[i].groundMaterial = ground != null && grounds != null ? grounds.GetGroundMaterial(ground) : null;
				float locked = Mathf.Max(Mathf.Clamp01(brakeInput), i >= 2 ? Mathf.Clamp01(handbrakeInput) : 0);
				wheelData[i].combinedTireSlip = touching ? Mathf.Abs(speed) * locked : 0;
			}
			return grounded ? Mathf.Max(body.velocity.y, 0) : body.velocity.y - Gravity * dt;
		}

		/// <summary>The velocity of this step's impact in the car's own axes; zero when nothing hit it.</summary>
		public Vector3 localImpactVelocity;

		/// <summary>On its wheels: upright within 60 degrees.</summary>
		public bool isGrounded => transform.up.y > 0.5f;

		void OnCollisionEnter(Collision collision)
		{
			localImpactVelocity = transform.InverseTransformDirection(collision.relativeVelocity);
			OnCollisionStay(collision);
		}

		void OnCollisionStay(Collision collision)
		{
			if (collision.rigidbody != null) return;
			Rigidbody body = GetComponent<Rigidbody>();
			Vector3 normal = collision.contacts[0].normal;
			float into = Vector3.Dot(body.velocity, normal);
			if (into < 0) body.velocity -= normal * into;
		}
	}
}
