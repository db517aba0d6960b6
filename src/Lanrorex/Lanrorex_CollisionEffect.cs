/*
 * Watches the vehicle's rigidbody every frame and turns violent spins, sudden speed loss and hard
 * impacts into a game over through GlobalScript, with scrape particles, an impact sound and the
 * vehicle's lights switched off. Update compares the current speed with the speed stored at the
 * end of the previous Update, so the drop test relies on fPreviousVelocityMagnitude being
 * refreshed every frame. OnCollisionEnter and OnCollisionStay sort what the vehicle touched by
 * tag, and the light- and bush-object flags they set keep Update's impact test from ending the
 * game. Collisions also award points for scorable rigidbodies, start a camera shake and kick the
 * body with a torque scaled by impact speed.
 */
using UnityEngine;

namespace Lanrorex 
{
public class Lanrorex_CollisionEffect : MonoBehaviour 
{
	private float fPM = 1.0f;
	private float fLR = 1.0f;
	/// <summary>
	/// Speed drop between two consecutive Updates above which Update treats the change as a crash;
	/// falling from 30 to 10 is a drop of 20 and triggers.
	/// </summary>
	private int VelocityMagnitude = 18;
	/// <summary>
	/// Threshold on the controller's localImpactVelocity magnitude that counts as a game-ending
	/// hit.
	/// </summary>
	private int ImpactMagnitude = 90;
	private EVP.VehicleController m_vehicle;
	/// <summary>
	/// Whole second of the last collision torque kick; OnCollisionEnter waits more than one whole
	/// second before the next.
	/// </summary>
	private int startTime;
	/// <summary>
	/// Whole second of the last camera shake, used to space shakes more than one whole second
	/// apart.
	/// </summary>
	private int shakeTime;
	private float fPreviousVelocityMagnitude;
	/// <summary>
	/// Set by the collision callbacks while the vehicle touches a LightObject; together with
	/// bBushObject it suppresses Update's impact test.
	/// </summary>
	private bool bLightObject;
	private int iLightObjectStartTime;
	private bool bBushObject;
	private int iBushObjectStartTime;
    public AudioClip[] impactSounds;
    /// <summary>
    /// Time of the last impact sound; playImpactSound ignores calls within 0.35 seconds of it.
    /// </summary>
    private float impactSoundStartTime;
    private ParticleSystem scrapFX;
	private float fscrapFXStartTime;
	private Component[] component;
	private GameObject iLights;
	private GameObject iLightProjector_Lanrorex;
	/// <summary>
	/// Pending request to switch the lights off; Update clears it only after it actually disables
	/// an active Lights object.
	/// </summary>
	private bool bTurnOFFLights;

    /// <summary>
    /// Picks a random clip and plays it at the world origin, rate-limited to one call per 0.35
    /// seconds; an empty array only logs.
    /// </summary>
    public void playImpactSound()
    {
        if (impactSounds.Length < 1)
        {
            print("There is no impact sound...");
            return;
        }

        if (Time.time - impactSoundStartTime < 0.35f)
        {
            return;
        }

        // The integer Random.Range excludes its upper bound, so the index stays between 0 and
        // Length - 1.
        int i = Random.Range(0, impactSounds.Length);
        AudioSource.PlayClipAtPoint(impactSounds[i], new Vector3(0f, 0f, 0f));
        impactSoundStartTime = Time.time;
    }

    /// <summary>
    /// Both timers start at the load time, so the first torque kick and the first shake each need
    /// more than one whole second to pass.
    /// </summary>
    void Awake () 
	{
		m_vehicle = GetComponent<EVP.VehicleController>();
		startTime = (int)Time.time;
		shakeTime = (int)Time.time;
		}
		
	void Start () 
	{
		// GameObject.Find returns null when no object has this name, which makes this line throw.
		scrapFX = GameObject.Find("collisionParticleFX").GetComponent<ParticleSystem>();
		// This overload skips inactive children, so Lights and LightProjector_Lanrorex must be
		// active at Start to be found; if names repeat, the last match is kept.
		component = gameObject.transform.GetComponentsInChildren(typeof(Transform));
		foreach (Component child in component)
        {
			if (child.gameObject.name == "Lights")
			{
				iLights = child.gameObject;
			}
		}
		foreach (Component child in component)
        {
			if (child.gameObject.name == "LightProjector_Lanrorex")
			{
				iLightProjector_Lanrorex = child.gameObject;
			}
		}
	}

	void Update ()
	{

    // Rigidbody.angularVelocity is in world space and radians per second; a spin above 12 about x
    // or above 8 about z counts as a rollover and ends a running game with iGameOverTime 3.
    if (Mathf.Abs(GetComponent<Rigidbody>().angularVelocity.x) > 12f || Mathf.Abs(GetComponent<Rigidbody>().angularVelocity.z) > 8f)
    {
		if (GlobalScript.bGameOver == false)
		{
			GlobalScript.iGameOverTime = 3;
			GlobalScript.bGameOver = true;
			bTurnOFFLights = true;
			scrapFX.transform.position = GetComponent<Rigidbody>().transform.position;
			scrapFX.Play();
			print("ForgasX: " + Mathf.Abs(GetComponent<Rigidbody>().angularVelocity.x));
			print("ForgasZ: " + Mathf.Abs(GetComponent<Rigidbody>().angularVelocity.z));
			print("ForgasXvZ: Game Over");
		}
	}

    // Because the block above sets bGameOver, the frame that ends the game also runs this block
    // and replays the particles.
    if (Mathf.Abs(GetComponent<Rigidbody>().angularVelocity.x) > 12f || Mathf.Abs(GetComponent<Rigidbody>().angularVelocity.z) > 8f)
    {
		if (GlobalScript.bGameOver == true)
		{
			bTurnOFFLights = true;
			scrapFX.transform.position = GetComponent<Rigidbody>().transform.position;
			scrapFX.Play();
			print("Forgas: After Game Over");
		}
	}

	// A game over from any source, including other scripts, requests the lights off while they are
	// still on.
	if (GlobalScript.bGameOver == true)
	{
		if (iLights != null && iLights.activeSelf == true)
		{
			bTurnOFFLights = true;
			print("Set the lights OFF");
		}
	}

	// Runs only while Lights is active; if Lights was never found, the request stays set.
	if (bTurnOFFLights == true)
	{
		if (iLights != null && iLights.activeSelf == true)
		{
			if (iLights != null)
			{
				iLights.SetActive(false);
			}
			if (iLightProjector_Lanrorex != null)
			{
				iLightProjector_Lanrorex.SetActive(false);
			}
			bTurnOFFLights = false;
			print("Game Over: Turn OFF lights");
		}
	}

    // With 25 last frame and 5 now, the drop is 20 > 18, so the car is kicked, sparks fly and the
    // game ends.
    if ((fPreviousVelocityMagnitude - GetComponent<Rigidbody>().velocity.magnitude) > VelocityMagnitude)
    {
		if (GlobalScript.bGameOver == false)
		{
		fPM = 1.0f;
        if (transform.InverseTransformDirection(GetComponent<Rigidbody>().velocity).z > 0f)
        {
            fPM = -1.0f;
        }

		fLR = 1.0f;
		// Yaw and roll get a random sign, while the pitch impulse is always positive about the
		// local right axis.
		if (Random.Range(-1f, 1f) < 0f)
		{
			fLR = -1.0f;
		}
		GetComponent<Rigidbody>().AddRelativeTorque(Vector3.right * 1.0f * 160000f, ForceMode.Impulse);
		GetComponent<Rigidbody>().AddRelativeTorque(Vector3.up * fLR * 150000f, ForceMode.Impulse);
		GetComponent<Rigidbody>().AddRelativeTorque(Vector3.forward * fLR * 10000f, ForceMode.Impulse);

		scrapFX.transform.position = GetComponent<Rigidbody>().transform.position;
		scrapFX.Play();
		playImpactSound();

		// This test repeats the outer threshold, so every drop that reaches this point ends the
		// game.
		if ((fPreviousVelocityMagnitude - GetComponent<Rigidbody>().velocity.magnitude) > VelocityMagnitude * 1.0f)
		{
		GlobalScript.iGameOverTime = 3;
		GlobalScript.bGameOver = true;
		bTurnOFFLights = true;
		}

		float iii = fPreviousVelocityMagnitude - GetComponent<Rigidbody>().velocity.magnitude;
		print("Lassulas: " + iii);
		print("Lassulas: Game Over");
        }
    }

    // Post-game counterpart; the frame that ends the game through the block above also arrives
    // here.
    if ((fPreviousVelocityMagnitude - GetComponent<Rigidbody>().velocity.magnitude) > VelocityMagnitude)
    {
		if (GlobalScript.bGameOver == true)
		{
		fPM = 1.0f;
        if (transform.InverseTransformDirection(GetComponent<Rigidbody>().velocity).z > 0f)
        {
            fPM = -1.0f;
        }

		fLR = 1.0f;
		if (Random.Range(-1f, 1f) < 0f)
		{
			fLR = -1.0f;
		}
		GetComponent<Rigidbody>().AddRelativeTorque(Vector3.right * 1.0f * 160000f, ForceMode.Impulse);
		GetComponent<Rigidbody>().AddRelativeTorque(Vector3.up * fLR * 150000f, ForceMode.Impulse);
		GetComponent<Rigidbody>().AddRelativeTorque(Vector3.forward * fLR * 10000f, ForceMode.Impulse);

		scrapFX.transform.position = GetComponent<Rigidbody>().transform.position;
		scrapFX.Play();

		bTurnOFFLights = true;
		playImpactSound();

		print("Lassulas: After Game Over");
        }
    }
    // Stored after both drop tests, so the next frame measures its drop against this frame's
    // speed.
    fPreviousVelocityMagnitude = GetComponent<Rigidbody>().velocity.magnitude;

        // Hard impacts are ignored while the vehicle touches a light or bush object.
        if (m_vehicle.localImpactVelocity.magnitude > ImpactMagnitude && bLightObject == false && bBushObject == false)
        {
		if (GlobalScript.bGameOver == false)
		{
			scrapFX.transform.position = GetComponent<Rigidbody>().transform.position;
			scrapFX.Play();
			playImpactSound();

		if (m_vehicle.localImpactVelocity.magnitude > ImpactMagnitude * 1f)
		{
		GlobalScript.iGameOverTime = 3;
		GlobalScript.bGameOver = true;
		bTurnOFFLights = true;
		}

		print("Utkozes: " + m_vehicle.localImpactVelocity.magnitude);
		print("Utkozes: Game Over");
        }
	}

    // After the game is over, hard impacts only replay the effects and request lights off.
    if (m_vehicle.localImpactVelocity.magnitude > ImpactMagnitude && bLightObject == false && bBushObject == false)
    {
		if (GlobalScript.bGameOver == true)
		{
			bTurnOFFLights = true;
			scrapFX.transform.position = GetComponent<Rigidbody>().transform.position;
			scrapFX.Play();
			playImpactSound();

		print("Utkozes: After Game Over");
    }
	}
	}
  	
	/// <summary>
	/// Only the first contact is inspected, and only when the vehicle's own collider there is
	/// tagged Vehicle; the flags are mirrored into GlobalScript for other scripts.
	/// </summary>
	void OnCollisionEnter(Collision collision)
    {
		if (collision.contacts.Length > 0 && collision.contacts[0].thisCollider.gameObject.tag == "Vehicle")
        {
			if (collision.gameObject.tag == "LightObject")
            {
				bLightObject = true;
                GlobalScript.bLightObject = true;
                iLightObjectStartTime = (int)Time.time;
				bBushObject = false;
                GlobalScript.bBushObject = false;
            }
			else if (collision.gameObject.tag == "BushObject")
            {
				bBushObject = true;
                GlobalScript.bBushObject = true;
                iBushObjectStartTime = (int)Time.time;
				bLightObject = false;
                GlobalScript.bLightObject = false;
            }
			else
            {
				bLightObject = false;
                GlobalScript.bLightObject = false;
				bBushObject = false;
                GlobalScript.bBushObject = false;
            }

			// Each scorable rigidbody pays 10 points once, because bScoreCount is set on it right
			// after scoring.
			if (collision.gameObject.tag != "BushObject" && collision.gameObject.GetComponent<Rigidbody>() && collision.gameObject.GetComponent<Lanrorex_ObjectSleep>() && collision.gameObject.GetComponent<Lanrorex_ObjectSleep>().bScoreCount == false)
			{
                GlobalScript.iHighScore += 10;
				GlobalScript.nGoldMaxScore += 10;
                GlobalScript.bShowGoldText = true;
                GlobalScript.SaveHighScore();
				collision.gameObject.GetComponent<Lanrorex_ObjectSleep>().bScoreCount = true;
			}

        // Sparks, shake and torque apply only to objects that are neither lights nor bushes, and
        // only while the car is moving or spinning faster than 1.
        if (collision.gameObject.tag != "LightObject" && collision.gameObject.tag != "BushObject")
        {
        if (GetComponent<Rigidbody>().velocity.magnitude > 1f || GetComponent<Rigidbody>().angularVelocity.magnitude > 1f)
            {
            scrapFX.transform.position = collision.contacts[0].point;
            scrapFX.Play();

        if (m_vehicle.localImpactVelocity.magnitude > 5f && bLightObject == false && bBushObject == false)
            {
                // A new shake starts only when GlobalScript.vCameraShake has returned to zero and
                // more than one whole second has passed.
                if ((int)Time.time - shakeTime > 1 && GlobalScript.vCameraShake.magnitude == 0)
                {
                    GlobalScript.vCameraShake = new Vector3(Random.Range(-0.2f, 0.2f), Random.Range(-0.1f, 0.2f), Random.Range(-0.2f, 0.2f));
                    shakeTime = (int)Time.time;
                }

                // With an impact speed of 10 the impulses are 1500 pitch, ±1000 yaw and ±500 roll.
                if (m_vehicle.isGrounded == true && (int)Time.time - startTime > 1f)
                {
                    fPM = 1.0f;
                    if (transform.InverseTransformDirection(GetComponent<Rigidbody>().velocity).z > 0f)
                    {
                        fPM = -1.0f;
                    }

                    fLR = 1.0f;
                    if (Random.Range(-1f, 1f) < 0f)
                    {
                        fLR = -1.0f;
                    }
                    GetComponent<Rigidbody>().AddRelativeTorque(Vector3.right * 1.0f * m_vehicle.localImpactVelocity.magnitude * 150f, ForceMode.Impulse);
                    GetComponent<Rigidbody>().AddRelativeTorque(Vector3.up * fLR * m_vehicle.localImpactVelocity.magnitude * 100f, ForceMode.Impulse);
                    GetComponent<Rigidbody>().AddRelativeTorque(Vector3.forward * fLR * m_vehicle.localImpactVelocity.magnitude * 50f, ForceMode.Impulse);

                    startTime = (int)Time.time;
                }
            }
        }
        }
      }
    }

	/// <summary>
	/// Refreshes the touch flags on every physics step of contact, then emits sparks at the contact
	/// point for static surfaces only, at most every 0.1 seconds.
	/// </summary>
	void OnCollisionStay(Collision collision)
    {
		if (collision.contacts.Length > 0 && collision.contacts[0].thisCollider.gameObject.tag == "Vehicle")
        {
			if (collision.gameObject.tag == "LightObject")
            {
				bLightObject = true;
                GlobalScript.bLightObject = true;
                iLightObjectStartTime = (int)Time.time;
            }
			else
            {
				bLightObject = false;
                GlobalScript.bLightObject = false;
            }

			if (collision.gameObject.tag == "BushObject")
            {
				bBushObject = true;
                GlobalScript.bBushObject = true;
                iBushObjectStartTime = (int)Time.time;
            }
			else
            {
				bBushObject = false;
                GlobalScript.bBushObject = false;
            }

            // Contacts with other rigidbodies make no sparks here.
            if (collision.gameObject.GetComponent<Rigidbody>())
            {
            return;
            }

            if ((Time.time - fscrapFXStartTime) < 0.1f)
            {
                return;
            }

		if (collision.contacts.Length > 0 && collision.contacts[0].thisCollider.gameObject.tag == "Vehicle")
		{
            if (GetComponent<Rigidbody>().velocity.magnitude > 3f || GetComponent<Rigidbody>().angularVelocity.magnitude > 3f)
            {
				if (bLightObject == false && bBushObject == false)
				{
					scrapFX.transform.position = collision.contacts[0].point;
					scrapFX.Play();
					fscrapFXStartTime = Time.time;
				}
			}
		}
	}
    }
}
}
