// Stand-in for the EVP vehicle physics' VehicleController: it moves its car through its Rigidbody
// from the throttle, brake, handbrake and steer inputs with plain kinematics (no wheels, tyres or
// suspension): throttle speeds the car up along its forward axis to the top speed (backwards for a
// negative throttle), brakes and rolling drag slow it to rest, and the steered front axle turns it
// about its up axis. While upright its wheels hold it level on the flat ground; a solid object with no
// body of its own (a wall, a rock) stops it where it presses in, and each impact is kept for the step.
using UnityEngine;

namespace EVP
{
	public class VehicleController : MonoBehaviour
	{
		public float maxSpeedForward = 27.0f, maxSteerAngle = 35.0f;
		public float throttleInput, brakeInput, handbrakeInput, steerInput;

		const float Acceleration = 8.0f, MaxSpeedReverse = 8.0f, BrakeDeceleration = 12.0f, HandbrakeDeceleration = 8.0f;
		const float RollingDeceleration = 1.0f, WheelBase = 2.6f;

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
			body.velocity = transform.forward * speed;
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
