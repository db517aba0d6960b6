using System.Reflection;
using UnityEngine;

namespace Player
{
	/// <summary>A map's world around the start (the car at the origin facing +z, the camera on it): the ground
	/// and the road with their materials, and behind the start the lift, the lake and the distant scenery; ahead the
	/// quality-gated lamps' trigger and the swaying plants. Each car gets its wheels, effects and extras.</summary>
	public static class RaceWorld
	{
		/// <summary>The top of the ground; the car's wheels reach it from the start height.</summary>
		public const float GroundTop = -1f;
		public static readonly Vector4[] LiftMoves = { new Vector4(0, 1, 0, 0), new Vector4(0, 0, -2, 0), new Vector4(0, 5, 0, 1) };

		public static void Build()
		{
			Lift(Ground());
			Lake();
			foreach (var (name, type, z) in new[] { ("FarHouse", typeof(Lanrorex.Lanrorex_Distance), -97.5f), ("FarHill", typeof(Lanrorex.Lanrorex_DistanceWithAlpha), -92f),
				("FarSign", typeof(Lanrorex.Lanrorex_DistanceWithBillboard), -97f) })
				At(Kit.Obj(name, typeof(MeshRenderer), type), 0, 0, z);
			At(Kit.Obj("FarSmoke", typeof(ParticleSystem), typeof(MeshRenderer), typeof(Lanrorex.Lanrorex_EmitterDistance)), 0, 0, -97f);

			GameObject lamps = At(Kit.Obj("Lamps", typeof(MeshRenderer)), 8, 3, -15);
			Set(Kit.Obj("LampsSwitch", typeof(Lanrorex.Lanrorex_ELPAEMSwitcher)).GetComponent<Lanrorex.Lanrorex_ELPAEMSwitcher>(), ("Object", lamps));
			GameObject fireworks = At(Kit.Obj("Fireworks", typeof(MeshRenderer)), 0, 10, -20);
			GameObject trigger = At(Trigger("FireworksTrigger", new Vector3(12, 6, 1)), 0, 0, 10);
			Set(trigger.AddComponent<Lanrorex.Lanrorex_ELPAEMSwitcher>(), ("Object", fireworks), ("AllwaysON", false), ("SwitchON", true), ("WorkingTime", 3));

			Plant("Grass", 4, 6);
			GameObject bush = Plant("Bush", 0, 14);
			bush.tag = "BushObject";
			bush.AddComponent<BoxCollider>().size = new Vector3(1, 1.5f, 1);
			bush.AddComponent<Rigidbody>();
			Plant("Tree", 10, 40);
			Kit.Obj("Screenshot", typeof(TakeScreenshot));
		}

		/// <summary>Soft grass everywhere, and the hard road (asphalt, returned) along the race from 20 m behind the start.</summary>
		static PhysicMaterial Ground()
		{
			PhysicMaterial asphalt = new PhysicMaterial { name = "Asphalt" }, grass = new PhysicMaterial { name = "Grass" };
			var grounds = Kit.Add<EVP.GroundMaterialManager>("GroundMaterials");
			grounds.groundMaterials = new[] { new EVP.GroundMaterial { physicMaterial = asphalt }, new EVP.GroundMaterial { physicMaterial = new PhysicMaterial { name = "Objects" } },
				new EVP.GroundMaterial { physicMaterial = grass, surfaceType = EVP.GroundMaterial.SurfaceType.Soft } };
			Solid("Ground", new Vector3(0, GroundTop - 0.5f, 0), new Vector3(2000, 1, 2000), grass);
			Solid("Road", new Vector3(0, GroundTop - 0.49f, 90), new Vector3(12, 1, 220), asphalt);
			return asphalt;
		}

		/// <summary>Just behind the start: the lift's trigger, its platform, gate and exit.</summary>
		static void Lift(PhysicMaterial asphalt)
		{
			var lift = At(Trigger("LiftTrigger", new Vector3(4, 4, 2)), 0, 0, -4).AddComponent<Lanrorex.Lanrorex_LiftMover>();
			lift.Lift = Solid("Lift", new Vector3(0, GroundTop - 0.5f, -6), new Vector3(4, 1, 8), asphalt);
			lift.Gate = At(Kit.Obj("LiftGate", typeof(MeshRenderer)), 2.5f, 0, -6);
			lift.Exit = At(Kit.Obj("LiftExit", typeof(MeshRenderer)), 0, 0, -10.5f);
			lift.StartSound = new AudioClip { name = "liftStart" };
			lift.EndSound = new AudioClip { name = "liftEnd" };
			lift.MoveXYZW = (Vector4[])LiftMoves.Clone();
		}

		/// <summary>40 m behind the start on the grass: the lake's near zone (live water and its reflection), its static
		/// mesh, and the water itself, which splashes.</summary>
		static void Lake()
		{
			GameObject still = At(Kit.Obj("LakeStatic", typeof(MeshRenderer)), 0, 0, -40);
			GameObject lake = At(Trigger("Lake", new Vector3(24, 8, 24)), 0, 0, -40);
			lake.AddComponent<UnityStandardAssets.Water.WaterPro>();
			lake.AddComponent<MeshRenderer>();
			lake.AddComponent<Lanrorex.Lanrorex_WaterFX>().WaterStatic = still;
			var pro = At(Trigger("LakePro", new Vector3(24, 8, 24)), 0, 0, -40).AddComponent<Lanrorex.Lanrorex_WaterProFX>();
			pro.WaterProFX = At(Kit.Obj("LakeReflection", typeof(UnityStandardAssets.Water.WaterPro), typeof(MeshRenderer)), 0, 0, -40);
			pro.WaterStatic = still;
			GameObject water = At(Trigger("LakeWater", new Vector3(12, 1, 12)), 0, -0.5f, -40);
			water.AddComponent<Lanrorex.Lanrorex_WaterSound>().WaterSoundClips = new[] { new AudioClip { name = "splash1" }, new AudioClip { name = "splash2" } };
		}

		/// <summary>The race car's extras: four wheels, the nitro, the upward impulse, the engine sound and its bridge,
		/// the wheel-collider driving, the effects under it and the front light dot.</summary>
		public static void Car(GameObject car)
		{
			var wheels = new WheelCollider[4];
			string[] names = { "WheelFL", "WheelFR", "WheelRL", "WheelRR" };
			for (int w = 0; w < 4; w++)
			{
				var wheel = new GameObject(names[w]) { tag = "Wheel" };
				wheel.transform.SetParent(car.transform, false);
				wheel.transform.localPosition = new Vector3(w % 2 == 0 ? -0.8f : 0.8f, -0.4f, w < 2 ? 1.3f : -1.3f);
				wheels[w] = wheel.AddComponent<WheelCollider>();
				wheels[w].radius = 0.35f;
			}
			var move = car.AddComponent<CarMovementScript>();
			(move.WheelColFL, move.WheelColFR, move.WheelColRL, move.WheelColRR) = (wheels[0], wheels[1], wheels[2], wheels[3]);
			(move.fMotorForce, move.fSteerForce, move.fBrakeForce) = (400f, 30f, 1000f);
			car.AddComponent<VehicleNitro>().maxVelocity = 20f;
			car.AddComponent<EVP.RigidbodyImpulse>();

			var sound = new GameObject("EngineSound", typeof(RealisticEngineSound), typeof(EVP.EdysToRes));
			sound.transform.SetParent(car.transform, false);
			car.GetComponent<EVP.VehicleAudio>().engine.audioEngineUP = sound.AddComponent<AudioSource>();

			var effects = new GameObject("Effects", typeof(Lanrorex.Lanrorex_VehicleParticles));
			effects.transform.SetParent(car.transform, false);
			var systems = new System.Collections.Generic.List<string> { "dirtParticleRL", "dirtParticleRR", "speedParticleLR", "exhaustParticleL", "exhaustParticleR", "exhaustPuffL", "exhaustPuffR" };
			foreach (string fx in new[] { "scrap", "dust", "smoke" })
				foreach (string w in new[] { "FL", "FR", "RL", "RR" }) systems.Add(fx + "Particle" + w);
			foreach (string fx in systems)
			{
				var system = Kit.Obj(fx, typeof(ParticleSystem)).GetComponent<ParticleSystem>();
				system.transform.SetParent(effects.transform, false);
				system.startLifetime = 0.1f;
			}

			GameObject dot = Kit.Obj("FrontLightDot", typeof(MeshRenderer), typeof(Lanrorex.Lanrorex_BillboardFrontLightsDot));
			dot.transform.SetParent(car.transform, false);
			dot.transform.localPosition = new Vector3(0, 0.3f, 2.3f);
			dot.transform.localScale = new Vector3(0.5f, 0.5f, 1);
		}

		static GameObject Plant(string type, float x, float z)
		{
			GameObject plant = At(Kit.Obj(type, typeof(MeshRenderer)), x, 0, z);
			Set(plant.AddComponent<WindMover>(), ("vegetationType", type));
			return plant;
		}

		static GameObject Trigger(string name, Vector3 size)
		{
			var box = Kit.Obj(name, typeof(BoxCollider)).GetComponent<BoxCollider>();
			box.isTrigger = true;
			box.size = size;
			return box.gameObject;
		}

		static GameObject Solid(string name, Vector3 at, Vector3 size, PhysicMaterial material)
		{
			var box = Kit.Obj(name, typeof(BoxCollider)).GetComponent<BoxCollider>();
			box.size = size;
			box.sharedMaterial = material;
			box.transform.position = at;
			return box.gameObject;
		}

		static GameObject At(GameObject g, float x, float y, float z)
		{
			g.transform.position = new Vector3(x, y, z);
			return g;
		}

		/// <summary>Inspector values of private serialized fields (an enum by its name).</summary>
		static void Set(Component c, params (string field, object value)[] values)
		{
			foreach (var (field, value) in values)
			{
				FieldInfo f = c.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic);
				f.SetValue(c, value is string s && f.FieldType.IsEnum ? System.Enum.Parse(f.FieldType, s) : value);
			}
		}
	}
}
