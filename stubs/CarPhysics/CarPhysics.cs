// Stand-in for the older car physics package (CarControl, CarDamage, CarCameras, CarSound,
// CarVisuals, CamSmoothFollow): the car is driven through its Rigidbody from the inputs with plain
// kinematics; the other parts keep what their callers set and read. Nothing is drawn or heard.
using UnityEngine;

public class CarControl : MonoBehaviour
{
	public float steerInput, motorInput, brakeInput, handbrakeInput;
	public int gearInput = 1;
	const float maxSpeed = 40f, acceleration = 8f, brakeDeceleration = 20f, turnRate = 60f;

	void FixedUpdate()
	{
		Rigidbody body = rigidbody;
		if (body == null) return;
		float dt = Time.fixedDeltaTime;
		float speed = transform.InverseTransformDirection(body.velocity).z;
		speed = Mathf.Clamp(speed + motorInput * gearInput * acceleration * dt, -maxSpeed, maxSpeed);
		float brake = Mathf.Max(brakeInput, handbrakeInput) * brakeDeceleration * dt;
		speed = Mathf.Abs(speed) <= brake ? 0f : speed - Mathf.Sign(speed) * brake;
		float steer = float.IsNaN(steerInput) ? 0f : Mathf.Clamp(steerInput, -1f, 1f);
		transform.Rotate(0f, steer * turnRate * dt * Mathf.Clamp01(Mathf.Abs(speed)), 0f);
		body.velocity = transform.forward * speed;
	}
}

public class CarDamage : MonoBehaviour
{
	public bool m_doBounce;
	public void DoBounce() { m_doBounce = true; }
}

public class CarCameras : MonoBehaviour
{
	public Camera[] FixedCameras = new Camera[0];
	/// <summary>The fixed camera in use; -1 for the chase camera.</summary>
	public int m_currentFixedCam = -1;

	/// <summary>Goes from the chase camera through each fixed camera and back.</summary>
	public void Next()
	{
		m_currentFixedCam = m_currentFixedCam + 1 < FixedCameras.Length ? m_currentFixedCam + 1 : -1;
		for (int i = 0; i < FixedCameras.Length; i++)
			if (FixedCameras[i]) FixedCameras[i].enabled = i == m_currentFixedCam;
	}
}

public class CarSound : MonoBehaviour
{
	public float handbrakeInput;
	public float engineAudioIdleVolume = 1f, engineAudioMaxVolume = 1f;
	public float engineRPM;
}

public class CarVisuals : MonoBehaviour
{
	public static bool isNotTerrainSurface, alwaysDrawSkidmarks;
	public static float skidValueFL, skidValueFR, skidValueRL, skidValueRR;
	public bool isInWater, bLightObject, isGrounded = true;
	/// <summary>The velocity of the last impact in the car's frame, zero once a fixed step has passed without one.</summary>
	public Vector3 localImpactVelocity;
	int impactStep = -1;

	void FixedUpdate()
	{
		if (Time.frameCount > impactStep + 1) localImpactVelocity = Vector3.zero;
	}

	void OnCollisionEnter(Collision collision)
	{
		localImpactVelocity = transform.InverseTransformDirection(collision.relativeVelocity);
		impactStep = Time.frameCount;
	}
}

public static class CamSmoothFollow
{
	public static bool followVelocity, bGameOver;
}
