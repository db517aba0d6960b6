/*
 * Plays the vehicle's particle effects each frame, as long as no fixed camera is active. It looks
 * up all emitters by scene name at Start. Effects are chosen from the water flag in GlobalScript,
 * the skid values and surface flag in CarVisuals, speed and braking from Lanrorex_Input, and the
 * quality mode. On terrain it enables skid marks and plays scrape, dust, dirt, speed and exhaust
 * effects. On other surfaces it turns skid marks off and uses the smoke emitters for skids, along
 * with dirt, speed and exhaust effects at different thresholds.
 */
using UnityEngine;

public class Lanrorex_VehicleParticles : MonoBehaviour {
	
	ParticleSystem scrapFX_RL;
	ParticleSystem scrapFX_RR;
	ParticleSystem scrapFX_FL;
	ParticleSystem scrapFX_FR;
	
	ParticleSystem dirtFX_RL;
	ParticleSystem dirtFX_RR;
	ParticleSystem speedFX_LR;
	
	ParticleSystem dustFX_FL;
	ParticleSystem dustFX_FR;
	ParticleSystem dustFX_RL;
	ParticleSystem dustFX_RR;
	
	
	ParticleSystem smokeFX_FL;
	ParticleSystem smokeFX_FR;
	ParticleSystem smokeFX_RL;
	ParticleSystem smokeFX_RR;
	
	
	
	ParticleSystem exhaustFX_L;
	ParticleSystem exhaustFX_R;

	/// <summary>
	/// Static, so all instances share the CarCameras found by the latest Start.
	/// </summary>
	static CarCameras m_CarCameras;
	
	public bool FourWheelDrive = false;
	
	CarSound m_CarSound;
	
	Color cColor;
	
	bool bSkid;
	
	void Start () {
	
		//Skid FX
		scrapFX_RL = GameObject.Find("scrapParticleRL").GetComponent<ParticleSystem>();
		scrapFX_RR = GameObject.Find("scrapParticleRR").GetComponent<ParticleSystem>();
		scrapFX_FL = GameObject.Find("scrapParticleFL").GetComponent<ParticleSystem>();
		scrapFX_FR = GameObject.Find("scrapParticleFR").GetComponent<ParticleSystem>();
		
		dirtFX_RL = GameObject.Find("dirtParticleRL").GetComponent<ParticleSystem>();
		dirtFX_RR = GameObject.Find("dirtParticleRR").GetComponent<ParticleSystem>();
		speedFX_LR = GameObject.Find("speedParticleLR").GetComponent<ParticleSystem>();
		
		dustFX_FL = GameObject.Find("dustParticleFL").GetComponent<ParticleSystem>();
		dustFX_FR = GameObject.Find("dustParticleFR").GetComponent<ParticleSystem>();
		dustFX_RL = GameObject.Find("dustParticleRL").GetComponent<ParticleSystem>();
		dustFX_RR = GameObject.Find("dustParticleRR").GetComponent<ParticleSystem>();
		
		smokeFX_FL = GameObject.Find("smokeParticleFL").GetComponent<ParticleSystem>();
		smokeFX_FR = GameObject.Find("smokeParticleFR").GetComponent<ParticleSystem>();
		smokeFX_RL = GameObject.Find("smokeParticleRL").GetComponent<ParticleSystem>();
		smokeFX_RR = GameObject.Find("smokeParticleRR").GetComponent<ParticleSystem>();
		
		exhaustFX_L = GameObject.Find("exhaustParticleL").GetComponent<ParticleSystem>();
		exhaustFX_R = GameObject.Find("exhaustParticleR").GetComponent<ParticleSystem>();
		
		m_CarCameras = GetComponentInParent<CarCameras>();
		m_CarSound = GetComponentInParent<CarSound>();
		
	}
	
	void Update () {
	
		//not in fixed camera
		if (m_CarCameras.m_currentFixedCam == -1) {
			
			//Water Smoke
			if (GlobalScript.bVehicleInTheWater) {
			
				// In water, above speed 2 and at quality modes 2 to 4, the smoke emitters use a
				// short 0.3 s lifetime. If speed is lower, the lifetime keeps its last value.
				if (GlobalScript.iQualityMode > 1 && Lanrorex_Input.fSpeed > 2f) {
					
					smokeFX_FL.startLifetime = 0.3f;
					smokeFX_FL.Play();
					
					smokeFX_FR.startLifetime = 0.3f;
					smokeFX_FR.Play();
					
					smokeFX_RL.startLifetime = 0.3f;
					smokeFX_RL.Play();
					
					smokeFX_RR.startLifetime = 0.3f;
					smokeFX_RR.Play();
					
				}
			}
			else {
				
				// Out of the water, the smoke lifetime goes back to 2.6 s. The skid smoke on
				// non-terrain surfaces uses this lifetime.
				smokeFX_FL.startLifetime = 2.6f;
				smokeFX_FR.startLifetime = 2.6f;
				smokeFX_RL.startLifetime = 2.6f;
				smokeFX_RR.startLifetime = 2.6f;
			}
			
			// The terrain branch draws skid marks and plays scrape, dust and dirt effects. The
			// other branch turns skid marks off and uses smoke.
			if (!CarVisuals.isNotTerrainSurface) {

				//Play Skid Marks
				CarVisuals.alwaysDrawSkidmarks = true;
				
				//Skid particles
				if (CarVisuals.skidValueRL > 0f)
					scrapFX_RL.Play();
				
				if (CarVisuals.skidValueRR > 0f)
					scrapFX_RR.Play();
				
				if (CarVisuals.skidValueFL > 0f)
					scrapFX_FL.Play();
				
				if (CarVisuals.skidValueFR > 0f)
					scrapFX_FR.Play();
				
				//dustFX
				if (!GlobalScript.bVehicleInTheWater) {
					// Max quality scales the rear dust with speed relative to 35. At speed 17.5
					// the ratio is 0.5, giving alpha 0.375, emission 105 and lifetime 2 s. At 35
					// these are 0.5, 145 and 1 s.
					if (GlobalScript.iQualityMode == 4) {
						
						if (Lanrorex_Input.fSpeed > 0.02f) {
							
							//rear
							cColor = dustFX_RL.startColor;
							cColor.a = 0.25f + 0.25f * (Lanrorex_Input.fSpeed/35f);
							dustFX_RL.startColor = cColor;
							dustFX_RL.emissionRate = 65f + 80f * (Lanrorex_Input.fSpeed/35f);
							dustFX_RL.startLifetime = 3f - 2f * (Lanrorex_Input.fSpeed/35f);
							
							cColor = dustFX_RR.startColor;
							cColor.a = 0.25f + 0.25f * (Lanrorex_Input.fSpeed/35f);
							dustFX_RR.startColor = cColor;
							dustFX_RR.emissionRate = 65f + 80f * (Lanrorex_Input.fSpeed/35f);
							dustFX_RR.startLifetime = 3f - 2f * (Lanrorex_Input.fSpeed/35f);
							
							//front
							if (Lanrorex_Input.bBreak || FourWheelDrive || Lanrorex_Input.fSpeed < 5f) {
								dustFX_FL.Play();
								dustFX_FR.Play();
							}
							
							dustFX_RL.Play();
							dustFX_RR.Play();
						}
						
						if (Lanrorex_Input.fSpeed > 10f) {
							
							//Speed
							speedFX_LR.Play();
						}
					}
					
					// At quality 3, rear dirt replaces the dust and the speed effect needs a speed
					// above 10.
					if (GlobalScript.iQualityMode == 3) {
						
						if (Lanrorex_Input.fSpeed > 10f) {
							
							//Speed
							speedFX_LR.Play();
						}
						
						if (Lanrorex_Input.fSpeed > 1f) {
							
							//Dust
							dirtFX_RL.Play();	
							dirtFX_RR.Play();	
						}
					}
					
					
					// Quality 2 gets only the rear dirt above speed 1, with no speed effect.
					if (GlobalScript.iQualityMode == 2) {
						
						if (Lanrorex_Input.fSpeed > 1f) {
							
							//Dust
							dirtFX_RL.Play();	
							dirtFX_RR.Play();	
						}
					}
				}
				
				//exhaustFX
				if (Lanrorex_Input.fSpeed < 1f && m_CarSound.engineAudioMaxVolume > 0.1f) {
					
					//Exhaust
					exhaustFX_L.Play();
					exhaustFX_R.Play();
				}
			}
			else {
				
				//Stop Skid Marks
				CarVisuals.alwaysDrawSkidmarks = false;
				// Cleared each frame and set when any wheel skids, so skid smoke stops the dirt
				// effect in the same frame.
				bSkid = false;
			
				
				//WaterSkid particles
				if (GlobalScript.iQualityMode > 1) {

					if (CarVisuals.skidValueFL > 0f) {
						bSkid = true;
						smokeFX_FL.Play();
					}
					
					if (CarVisuals.skidValueFR > 0f) {
						bSkid = true;
						smokeFX_FR.Play();
					}
					
					if (CarVisuals.skidValueRL > 0f) {
						bSkid = true;
						smokeFX_RL.Play();
					}
					
					if (CarVisuals.skidValueRR > 0f) {
						bSkid = true;
						smokeFX_RR.Play();
					}
				}
				
				//dirt particles
				if (GlobalScript.iQualityMode > 1 && Lanrorex_Input.fSpeed > 5f && !Lanrorex_Input.bBreak && !bSkid) {
					
					//Dirt
					dirtFX_RL.Play();	
					dirtFX_RR.Play();	
				}
				
				//speed particles
				if (GlobalScript.iQualityMode > 1) {
					
					// Off terrain, the speed effect needs a higher speed, above 25.
					if (Lanrorex_Input.fSpeed > 25) {
						
						//Speed
						speedFX_LR.Play();
					}
				}
				
				
				//Exhaust
				if (Lanrorex_Input.fSpeed < 5f && m_CarSound.engineAudioMaxVolume > 0.1f) {
					exhaustFX_L.Play();
					exhaustFX_R.Play();
				}
			}
			
		}
	}
	
	
}
