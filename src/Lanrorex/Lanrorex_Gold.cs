/*
 * A collectible that faces the camera until a vehicle or wheel enters its trigger. It then plays a
 * random clip and the shared explosion particles, adds 1000 to the scores and rises 0.3 units per
 * frame. Once it is more than 10 units above its start height, it destroys itself.
 */
using UnityEngine;

namespace Lanrorex 
{
public class Lanrorex_Gold : MonoBehaviour 
{
    private ParticleSystem explosionFX;
    public AudioClip[] collisionClips;
    private bool bUp;
	private float fYPos;

	void Start ()
	{
		explosionFX = GameObject.Find("explosionParticle").GetComponent<ParticleSystem>();
		fYPos = transform.position.y;
	}

	void Update () 
	{
		if (bUp == false)
		{
    		transform.rotation = Lanrorex_VehicleInput.GetCameraRotation();
		}

		if (bUp == true)
		{
			float fNewY = transform.position.y + 0.3f;
			transform.position = new Vector3(transform.position.x, fNewY, transform.position.z);
			if (transform.position.y - fYPos > 10)
			{
				Destroy(gameObject);
			}
		}
	}

	void OnTriggerEnter(Collider other)
	{
		// bUp makes each pickup score only once.
		if (bUp == false)
		{
		if (other.tag == "Vehicle" || other.tag == "Wheel")
        {
        	int i = Random.Range(0, collisionClips.Length);
        	AudioSource.PlayClipAtPoint(collisionClips[i], transform.position);

			explosionFX.transform.position = transform.position;
       	 	explosionFX.Play();

        	bUp = true;
            GlobalScript.iHighScore += 1000;
			GlobalScript.nGoldMaxScore += 1000;
            GlobalScript.bShowGoldText = true;
            GlobalScript.SaveHighScore();
		}
		}
	}
}
}
