// Stand-in for the AI driver package's AgentController, the rival car's driver: it follows no
// racing line; it drives its car straight ahead along the car's forward axis through the car's
// Rigidbody (myAICarDriver.myRigidBody), speeding up to its top speed.
using UnityEngine;

public class AgentController : MonoBehaviour
{
	public AICarDriver myAICarDriver = new AICarDriver();
	public float topSpeed = 20.0f;

	const float Acceleration = 6.0f;

	void Awake()
	{
		myAICarDriver.myRigidBody = GetComponent<Rigidbody>();
	}

	void FixedUpdate()
	{
		Rigidbody body = myAICarDriver.myRigidBody;
		if (body == null) return;
		float speed = Mathf.MoveTowards(Vector3.Dot(body.velocity, transform.forward), topSpeed, Acceleration * Time.fixedDeltaTime);
		body.velocity = transform.forward * speed;
	}
}

/// <summary>The driver's hold on the car: its body.</summary>
public class AICarDriver
{
	public Rigidbody myRigidBody;
}
