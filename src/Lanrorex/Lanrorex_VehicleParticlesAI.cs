using UnityEngine;

namespace Lanrorex
{
	/// <summary>
	/// Control vehicle effects (dust, smoke, dirt)
	/// </summary>

	public class Lanrorex_VehicleParticlesAI : MonoBehaviour 
	{
		private Color cColor;

		public ParticleSystem dustFX_FL;
		public ParticleSystem dustFX_FR;
		public ParticleSystem dustFX_RL;
		public ParticleSystem dustFX_RR;

		public AgentController myAgentController;
		public bool FourWheelDrive;

		void Update () 
		{
			// Only quality modes above 2 get AI dust.
			if (GlobalScript.iQualityMode > 2) 
			{
				// Speed comes from the rigidbody velocity and uses the same scaling by 35 as the
				// player car. For the lifetime and alpha the scale stops at 35, so the lifetime stays
				// at 0.1 or more and alpha at 0.47 or less.
				if(myAgentController.myAICarDriver.myRigidBody.velocity.magnitude > 0.02f)
				{									
					cColor = dustFX_RL.startColor; cColor.a = 0.12f + 0.35f*Mathf.Clamp01(myAgentController.myAICarDriver.myRigidBody.velocity.magnitude / 35f); 
					dustFX_RL.startColor = cColor;
					dustFX_RL.emissionRate = 65f + 180f*(myAgentController.myAICarDriver.myRigidBody.velocity.magnitude / 35f); 
					dustFX_RL.startLifetime = 1.0f - 0.9f*Mathf.Clamp01(myAgentController.myAICarDriver.myRigidBody.velocity.magnitude / 35f); 
					cColor = dustFX_RR.startColor; cColor.a = 0.12f + 0.35f*Mathf.Clamp01(myAgentController.myAICarDriver.myRigidBody.velocity.magnitude / 35f); 
					dustFX_RR.startColor = cColor;
					dustFX_RR.emissionRate = 65f + 180f*(myAgentController.myAICarDriver.myRigidBody.velocity.magnitude / 35f); 
					dustFX_RR.startLifetime = 1.0f - 0.9f*Mathf.Clamp01(myAgentController.myAICarDriver.myRigidBody.velocity.magnitude / 35f); 

					if(FourWheelDrive)
					{
						dustFX_FL.Emit(1); dustFX_FR.Emit(1);
					}
					dustFX_RL.Emit(1); dustFX_RR.Emit(1);
				}
			}	
		}
	}
}
