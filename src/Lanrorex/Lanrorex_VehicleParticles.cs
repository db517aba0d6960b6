/*
 * Drives tire and exhaust particle effects for the player vehicle on every frame. Start finds each
 * particle system by global object name, and takes the vehicle controller and audio from this
 * object or its parents. Update reads wheel slip from the controller, engine volumes from the
 * audio, and speed, quality, water and handbrake values from GlobalScript. Nothing runs unless
 * VehicleCameraControllerMode is above 0. The ground under wheelData[2] chooses between a
 * soft-surface branch (scrap, dust, dirt) and a hard-surface branch (tire smoke, dirt), and higher
 * iQualityMode values add more effects. Most effects use Emit(1) each frame, so their amount
 * follows the frame rate.
 */
using UnityEngine;
using EVP;

namespace Lanrorex
{
    /// <summary>
    /// Control vehicle effects (dust, smoke, dirt)
    /// </summary>

    [RequireComponent(typeof(EVP.VehicleCameraController))]
    public class Lanrorex_VehicleParticles : MonoBehaviour 
	{	
		private VehicleController m_vehicle;
		private VehicleAudio vehicleAudio;
		private ParticleSystem scrapFX_RL, scrapFX_RR, scrapFX_FL, scrapFX_FR;
		private ParticleSystem dirtFX_RL, dirtFX_RR, speedFX_LR;
		private ParticleSystem dustFX_FL, dustFX_FR, dustFX_RL, dustFX_RR;
		private ParticleSystem smokeFX_FL, smokeFX_FR, smokeFX_RL, smokeFX_RR;
		private ParticleSystem exhaustFX_L, exhaustFX_R, exhaustPuff_L, exhaustPuff_R;
		private Color cColor;
		private bool bSkid, IsTerrainSurface;
        /// <summary>
        /// When true, the front dust systems also emit on soft ground below speed 21.
        /// </summary>
        public bool FourWheelDust = false;

		void Start () 
		{
			// Get Vehicle particles.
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

			exhaustPuff_L = GameObject.Find("exhaustPuffL").GetComponent<ParticleSystem>();
			exhaustPuff_R = GameObject.Find("exhaustPuffR").GetComponent<ParticleSystem>();

			// Get Vehicle properties.
			m_vehicle = GetComponentInParent<EVP.VehicleController>();
			vehicleAudio = GetComponentInParent<EVP.VehicleAudio>();
		}

		void Update () 
		{
            if (GlobalScript.VehicleCameraControllerMode > 0)
            {
                // Gear puff effect
                if (GlobalScript.VehicleGearPuffEffect)
                {
                    // Cleared right after use, so each time the flag is raised the puffs start
                    // once instead of restarting on every frame.
                    if (exhaustPuff_L.isStopped) { exhaustPuff_L.Play(); }
                    if (exhaustPuff_R.isStopped) { exhaustPuff_R.Play(); }
                    GlobalScript.VehicleGearPuffEffect = false;
                }

                // Vehicle in the water
                if (GlobalScript.bVehicleInTheWater == true)
                {
                    // smoke effect in the water
                    if (GlobalScript.iQualityMode > 1 && GlobalScript.fSpeed > 2.0f)
                    {
                        // In water, smoke lifetime drops to 0.3 and all four wheels emit spray
                        // each frame when quality is above 1 and speed is above 2.
                        smokeFX_FL.startLifetime = 0.3f; smokeFX_FL.Emit(1);
                        smokeFX_FR.startLifetime = 0.3f; smokeFX_FR.Emit(1);
                        smokeFX_RL.startLifetime = 0.3f; smokeFX_RL.Emit(1);
                        smokeFX_RR.startLifetime = 0.3f; smokeFX_RR.Emit(1);
                    }                 
                }
                else
                {
                    // Restored on every frame outside water, because the water branch overwrites
                    // the lifetime.
                    smokeFX_FL.startLifetime = 1.2f;
                    smokeFX_FR.startLifetime = 1.2f;
                    smokeFX_RL.startLifetime = 1.2f;
                    smokeFX_RR.startLifetime = 1.2f;
                }

                // Terrain dust
                IsTerrainSurface = false;
                // Only the ground under wheelData[2] (the wheel paired with the RL effects)
                // decides the surface for all four wheels. A wheel without a ground material
                // counts as hard ground.
                if (m_vehicle.wheelData[2].groundMaterial != null)
                {
                    if (m_vehicle.wheelData[2].groundMaterial != null && m_vehicle.wheelData[2].groundMaterial.surfaceType == GroundMaterial.SurfaceType.Soft)
                    {
                        IsTerrainSurface = true;
                    }
                }

                if (IsTerrainSurface)
                {
                    // A combined slip above 1 emits scrap at that wheel only.
                    if (m_vehicle.wheelData[0].combinedTireSlip > 1f) { scrapFX_FL.Emit(1); }
                    if (m_vehicle.wheelData[1].combinedTireSlip > 1f) { scrapFX_FR.Emit(1); }
                    if (m_vehicle.wheelData[2].combinedTireSlip > 1f) { scrapFX_RL.Emit(1); }
                    if (m_vehicle.wheelData[3].combinedTireSlip > 1f) { scrapFX_RR.Emit(1); }

                    // Other effects
                    if (GlobalScript.bVehicleInTheWater == false && GlobalScript.iQualityMode > 2)
                    {
                        // Speed bands below: dust under 21, dirt over 21, and streaks over 26.
                        if (GlobalScript.fSpeed > 0.02f)
                        {
                            // dust effect
                            if (GlobalScript.fSpeed < 21f)
                            {
                                // Below speed 21 the dirt is simulated in Local space, so existing
                                // particles move with the car.
                                dirtFX_RL.simulationSpace = ParticleSystemSimulationSpace.Local;
                                dirtFX_RR.simulationSpace = ParticleSystemSimulationSpace.Local;
                                // Values scale by speed/35. At speed 14 the ratio is 0.4, giving
                                // alpha 0.12+0.14=0.26, rate 65+72=137 and lifetime 1−0.36=0.64.
                                // This branch runs only below 21, so the ratio stays under 0.6,
                                // alpha under 0.33 and lifetime above 0.46.
                                cColor = dustFX_RL.startColor; cColor.a = 0.12f + 0.35f * (GlobalScript.fSpeed / 35f);
                                dustFX_RL.startColor = cColor;
                                dustFX_RL.emissionRate = 65f + 180f * (GlobalScript.fSpeed / 35f);
                                dustFX_RL.startLifetime = 1.0f - 0.9f * (GlobalScript.fSpeed / 35f);
                                cColor = dustFX_RR.startColor; cColor.a = 0.12f + 0.35f * (GlobalScript.fSpeed / 35f);
                                dustFX_RR.startColor = cColor;
                                dustFX_RR.emissionRate = 65f + 180f * (GlobalScript.fSpeed / 35f);
                                dustFX_RR.startLifetime = 1.0f - 0.9f * (GlobalScript.fSpeed / 35f);
                                if (FourWheelDust) { dustFX_FL.Emit(1); dustFX_FR.Emit(1); }
                                dustFX_RL.Emit(1); dustFX_RR.Emit(1);
                            }
                            // dirt effect
                            if (GlobalScript.fSpeed > 21f)
                            {
                                // Above 21, World space leaves emitted dirt where it was spawned
                                // instead of dragging it along with the car.
                                dirtFX_RL.simulationSpace = ParticleSystemSimulationSpace.World;
                                dirtFX_RR.simulationSpace = ParticleSystemSimulationSpace.World;
                                dirtFX_RL.Emit(1); dirtFX_RR.Emit(1);
                            }
                        }
                        // speed effect
                        if (GlobalScript.fSpeed > 26f) { speedFX_LR.Emit(1); }
                    }
                    // At quality 2 on soft ground, only rear dirt is shown. It is emitted above
                    // speed 1, with the same Local/World switch at 21.
                    if (GlobalScript.bVehicleInTheWater == false && GlobalScript.iQualityMode == 2)
                    {
                        // dirt effect
                        if (GlobalScript.fSpeed < 21f)
                        {
                            dirtFX_RL.simulationSpace = ParticleSystemSimulationSpace.Local;
                            dirtFX_RR.simulationSpace = ParticleSystemSimulationSpace.Local;
                        }
                        if (GlobalScript.fSpeed > 21f)
                        {
                            dirtFX_RL.simulationSpace = ParticleSystemSimulationSpace.World;
                            dirtFX_RR.simulationSpace = ParticleSystemSimulationSpace.World;
                        }
                        if (GlobalScript.fSpeed > 1f) { dirtFX_RL.Emit(1); dirtFX_RR.Emit(1); }
                    }
                    // exhaust effect
                    if (GlobalScript.fSpeed < 5f && (vehicleAudio.engine.upVolume > 0.1f || vehicleAudio.engine.downVolume > 0.1f)) { exhaustFX_L.Emit(1); exhaustFX_R.Emit(1); }
                }
                else
                {
                    // Reset each frame. It records whether any wheel slipped this frame, and the
                    // dirt check below reads it.
                    bSkid = false;
                    // Hard-ground smoke, dirt and streaks need quality above 1, while the exhaust
                    // below runs at any quality.
                    if (GlobalScript.iQualityMode > 1)
                    {
                        // smoke effect
                        if (m_vehicle.wheelData[0].combinedTireSlip > 1f) { bSkid = true; smokeFX_FL.Emit(1); }
                        if (m_vehicle.wheelData[1].combinedTireSlip > 1f) { bSkid = true; smokeFX_FR.Emit(1); }
                        if (m_vehicle.wheelData[2].combinedTireSlip > 1f) { bSkid = true; smokeFX_RL.Emit(1); }
                        if (m_vehicle.wheelData[3].combinedTireSlip > 1f) { bSkid = true; smokeFX_RR.Emit(1); }

                        // dirt effect
                        if (GlobalScript.fSpeed < 21f)
                        {
                            dirtFX_RL.simulationSpace = ParticleSystemSimulationSpace.Local;
                            dirtFX_RR.simulationSpace = ParticleSystemSimulationSpace.Local;
                        }
                        if (GlobalScript.fSpeed > 21f)
                        {
                            dirtFX_RL.simulationSpace = ParticleSystemSimulationSpace.World;
                            dirtFX_RR.simulationSpace = ParticleSystemSimulationSpace.World;
                        }
                        // Dirt is held back while the handbrake input is nonzero or any wheel is
                        // producing smoke.
                        if (GlobalScript.fSpeed > 5f && GlobalScript.VehicleInputHandBrake == 0f && bSkid == false) { dirtFX_RL.Emit(1); dirtFX_RR.Emit(1); }

                        // speed effect
                        if (GlobalScript.fSpeed > 26f) { speedFX_LR.Emit(1); }
                    }
                    // exhaust effect
                    if (GlobalScript.fSpeed < 5f) {
                        // Exhaust shows only near a standstill (speed below 5) while either engine
                        // sound volume is above 0.1. The soft-ground branch applies the same rule.
                        if (vehicleAudio.engine.upVolume > 0.1f || vehicleAudio.engine.downVolume > 0.1f) { exhaustFX_L.Emit(1); exhaustFX_R.Emit(1); }
                    }
                }
            }
        }
    }
}
