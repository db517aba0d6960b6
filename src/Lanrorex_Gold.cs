/*
 * A pickup faces the camera until a Vehicle or Wheel enters its trigger. It then plays a random
 * clip and the shared explosion particles, adds 1000 to the high score and to the gold score, and
 * starts rising. It rises 0.3 units per frame and destroys itself once more than 10 units above
 * its start height.
 */
using UnityEngine;

public class Lanrorex_Gold : MonoBehaviour {

	private ParticleSystem explosionFX;
	public AudioClip[] collisionClips;

	private bool bUp;
	private float fYPos;

	void Start () 
	{
		explosionFX = GameObject.Find("explosionParticle").GetComponent<ParticleSystem>();
		fYPos = transform.position.y;
	}

	void FixedUpdate () 
	{
		if(bUp == false)
		{
			transform.rotation = Lanrorex_Input.GetCameraRotation();
		}
	}

	void Update () 
	{
		if(bUp == true)
		{
			var yPos = transform.position.y + 0.3f;
			transform.position = new Vector3(transform.position.x, yPos, transform.position.z);

			// Rising 0.3 per frame takes 34 frames to pass 10 units (10.2).
			if(transform.position.y - fYPos > 10)
			{
				Destroy(gameObject);	
			}
		}
	}

	void OnTriggerEnter(Collider other) {


		// bUp makes the pickup score only once.
		if(bUp == false)
		{
			if(other.tag == "Vehicle" || other.tag == "Wheel")
			{
				int randomIndex = Random.Range(0, collisionClips.Length);		
					AudioSource.PlayClipAtPoint(collisionClips[randomIndex], transform.position);	//This is 3D	
				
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
