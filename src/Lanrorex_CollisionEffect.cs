/*
 * Watches the car's rigidbody and the impact data in CarVisuals each physics step. It adds torque
 * after ground impacts. It sets GlobalScript.iGameOverTime to 3 and plays the scrape particles
 * when spin, sudden slowing or impact speed passes a limit. The collision callbacks flag contact
 * with a LightObject, a flag shared with CarVisuals.bLightObject that mutes impact handling. They
 * also award 10 points once per unscored Lanrorex_ObjectSleep object and place the particles at
 * contact points.
 */
using UnityEngine;

public class Lanrorex_CollisionEffect : MonoBehaviour {

	private CarVisuals m_CarVisuals;
	/// <summary>
	/// Whole second of the last torque kick; a new kick needs the integer difference to exceed 1,
	/// e.g. startTime 5 allows one at Time.time 7.0 but not at 6.9.
	/// </summary>
	private int startTime;
	/// <summary>
	/// Speed from the previous FixedUpdate, compared with the current speed to detect a sudden
	/// drop.
	/// </summary>
	private float fPreviousVelocityMagnitude;
	private float fPM = 1;
	private bool bLightObject;
	private int iLightObjectStartTime;
	private float fLR = 1;

	public AudioClip[] impactSounds;
	private ParticleSystem scrapFX;

	/// <summary>
	/// Limits: a speed drop of more than 18 in one step, or an impact velocity magnitude above 90.
	/// </summary>
	private int VelocityMagnitude = 18;
	private int ImpactMagnitude = 90;
	private float fscrapFXStartTime;

	public void playImpactSound()
	{
		if(impactSounds.Length < 1)
		{
			print ("There is no impact sound...");
			return;
		}
		
		// The integer Random.Range excludes its maximum, so the index always stays inside the
		// array.
		int randomIndex = Random.Range(0, impactSounds.Length);
		
		// The clip plays at the world origin, not at the car.
		AudioSource.PlayClipAtPoint(impactSounds[randomIndex], new Vector3(0,0,0));
	}

	void Awake () {
		m_CarVisuals = GetComponent<CarVisuals>();
		// Starting the timer here keeps torque kicks off for the first seconds after spawn.
		startTime = (int)Time.time;
	}
	
	void Start()
	{
		// The object must exist in the scene under this exact name, since the result is
		// dereferenced directly.
		scrapFX = GameObject.Find("collisionParticleFX").GetComponent<ParticleSystem>();
	}
	
	void FixedUpdate () {

		// Clears the light-object flag once more than one whole second passes after the last light
		// contact; OnCollisionStay keeps refreshing that time.
		if((int)Time.time - iLightObjectStartTime > 1 )
		{	
			bLightObject = false;
			m_CarVisuals.bLightObject = false;	
		}

		if(m_CarVisuals.localImpactVelocity.magnitude > 0 && bLightObject == false && m_CarVisuals.isGrounded && (int)Time.time - startTime > 1 )
		{


			fPM = 1;
			if(transform.InverseTransformDirection(rigidbody.velocity).z < 0)
			{
				fPM = -1;
			}
			
			// Random sign chosen per kick for the yaw and roll torques.
			fLR = 1;
			if(Random.Range(-1.0f,1.0f) < 0)
			{
				fLR = -1;
			}


			// Torque grows with the square of the impact speed: magnitude 2 gives 4000 on local x,
			// ±4000 yaw and ±400 roll.
			rigidbody.AddRelativeTorque(Vector3.right * (m_CarVisuals.localImpactVelocity.magnitude * m_CarVisuals.localImpactVelocity.magnitude) *1000);
			rigidbody.AddRelativeTorque(Vector3.up * fLR *(m_CarVisuals.localImpactVelocity.magnitude * m_CarVisuals.localImpactVelocity.magnitude) *1000);
			rigidbody.AddRelativeTorque(Vector3.forward * fLR *(m_CarVisuals.localImpactVelocity.magnitude * m_CarVisuals.localImpactVelocity.magnitude) *100);

			startTime = (int)Time.time;

		}

		// Spin faster than 8 rad/s triggers this game over branch.
		if(Mathf.Abs(rigidbody.angularVelocity.magnitude) > 8 && !GlobalScript.bGameOver)
		{	
			GlobalScript.iGameOverTime = 3;
			scrapFX.transform.position = rigidbody.transform.position;
			scrapFX.Play();
			print ("Forgas: Game Over");
		}
		
		// E.g. speed falling from 30 to 10 in one step is a drop of 20, above 18.
		if(fPreviousVelocityMagnitude - rigidbody.velocity.magnitude > VelocityMagnitude && !GlobalScript.bGameOver)
		{
			rigidbody.AddRelativeTorque(Vector3.right * 5.1002004e+09f);
			scrapFX.transform.position = rigidbody.transform.position;	
			scrapFX.Play();
			GlobalScript.iGameOverTime = 3;
			playImpactSound();
			print ("Lassulas: Game Over");
		}
		
		// Stored after the check so the next step compares against this step's speed.
		fPreviousVelocityMagnitude = rigidbody.velocity.magnitude;

		// Impacts above 90 are ignored while touching a LightObject.
		if(m_CarVisuals.localImpactVelocity.magnitude > ImpactMagnitude && bLightObject == false && !GlobalScript.bGameOver)
		{	GlobalScript.iGameOverTime = 3;
			scrapFX.transform.position = rigidbody.transform.position;
			scrapFX.Play();		
			playImpactSound();
			print ("Utkozes: Game Over");
		}
	}

	void OnCollisionEnter(Collision collision)
	{	
		// Acts only when this side's contact collider is tagged Vehicle; the length check guards
		// contacts[0].
		if(collision.contacts.Length > 0 && collision.contacts[0].thisCollider.gameObject.tag == "Vehicle")
		{
			if(collision.gameObject.tag == "LightObject")
			{
				bLightObject = true;
				m_CarVisuals.bLightObject = true;
				iLightObjectStartTime = (int)Time.time;	
			}

			// bScoreCount makes each object score only once; the score is saved on every award.
			if(collision.gameObject.rigidbody &&
			   collision.gameObject.GetComponent<Lanrorex_ObjectSleep>() &&
			   collision.gameObject.GetComponent<Lanrorex_ObjectSleep>().bScoreCount == false)
			{	
				GlobalScript.iHighScore += 10;
				GlobalScript.nGoldMaxScore += 10;
				GlobalScript.bShowGoldText = true;
				GlobalScript.SaveHighScore();
				collision.gameObject.GetComponent<Lanrorex_ObjectSleep>().bScoreCount = true;
			}
			

			if(rigidbody.velocity.magnitude > 1.0f || rigidbody.angularVelocity.magnitude > 1.0f)
			{
				scrapFX.transform.position = collision.contacts[0].point;
				scrapFX.Play();
			}
		}
	
	}
	
	void OnCollisionStay(Collision collision)
	{
		// Refreshing the time here on every stay keeps the flag set while contact lasts.
		if(collision.gameObject.tag == "LightObject")
		{
			bLightObject = true;
			m_CarVisuals.bLightObject = true;
			iLightObjectStartTime = (int)Time.time;	
		}	
	
		// Contacts with rigidbody objects are handled by OnCollisionEnter only.
		if(collision.gameObject.rigidbody)
		{
			return;
		}
			
		// Throttles scrape particles to at most one start per 0.1 seconds.
		if(Time.time - fscrapFXStartTime < 0.1f)
		{
			return;
		}
		
		if(collision.contacts.Length > 0 && collision.contacts[0].thisCollider.gameObject.tag == "Vehicle")
		{
			// A higher motion threshold (3) than on first contact (1), so only fast scraping shows
			// particles.
			if(rigidbody.velocity.magnitude > 3.0f || rigidbody.angularVelocity.magnitude > 3.0f )
			{	
				if(collision.gameObject.tag != "LightObject")
				{
					scrapFX.transform.position = collision.contacts[0].point;
					scrapFX.Play();
					fscrapFXStartTime = Time.time;
				}
			}
		}
	}
	
}
