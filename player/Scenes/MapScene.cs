using UnityEngine;

namespace Player
{
	/// <summary>A map scene, one for every name in Lanrorex.e.GameMaps: the cars with their checkpoint
	/// worlds, the worlds, the HUD and the control buttons. Every map has the same plain layout: each car
	/// starts at the origin facing +z, with its checkpoints ahead of it.</summary>
	public static class MapScene
	{
		/// <summary>Cars 1 to 8 as in e.Vehicles; element 0 of Vehicles[] and VehicleWorlds[] is never chosen.</summary>
		public const int Cars = 8;
		public const float CheckpointSpacing = 25f;
		/// <summary>The roadside lane's distance right of the start line (the rival starts as far left).</summary>
		public const float Lane = 15f;

		public static void Build(string map)
		{
			Kit.Obj("GlobalScript", typeof(Lanrorex.GlobalScript));
			Kit.MainCamera().gameObject.AddComponent<EVP.VehicleCameraController>();
			Kit.Obj("Terrain", typeof(Terrain));
			Kit.Obj("GAv4", typeof(GoogleAnalyticsV4));
			Kit.Obj("LevelAndCheckpoints", typeof(Lanrorex.Lanrorex_LevelAndCheckpoints));
			Hud();
			Controls();
			Kit.Obj("Flame", typeof(Lanrorex.Lanrorex_Flame));

			var worlds = Kit.Add<Lanrorex.Lanrorex_WorldManager>("WorldManager");
			worlds.Worlds = new GameObject[3];
			for (int w = 0; w < worlds.Worlds.Length; w++) worlds.Worlds[w] = new GameObject("World_" + w);
			var versions = new GameObject("WorldVersions");
			foreach (string v in new[] { "WVA", "WVB", "WVC" }) new GameObject(v).transform.SetParent(versions.transform, false);

			// The manager comes before the cars, so its Awake switches off the cars not chosen before they wake.
			var manager = Kit.Add<Lanrorex.Lanrorex_VehicleManager>("VehicleManager");
			manager.Vehicles = new GameObject[Cars + 1];
			manager.VehicleWorlds = new GameObject[Cars + 1];
			manager.Vehicles[0] = new GameObject("Vehicle_0");
			manager.VehicleWorlds[0] = new GameObject("VehicleWorld_0");
			for (int v = 1; v <= Cars; v++)
			{
				manager.Vehicles[v] = Car(v).gameObject;
				manager.VehicleWorlds[v] = VehicleWorld(v, manager.Vehicles[v].GetComponent<Lanrorex.Lanrorex_VehicleInput>().WorldMaxCheckpoints);
			}
			Roadside(manager.Vehicles);
			RaceWorld.Build();
		}

		/// <summary>Car v with its EVP parts, its collider tagged Vehicle, its stop lights and its race settings.</summary>
		static Lanrorex.Lanrorex_VehicleInput Car(int v)
		{
			var car = new GameObject("Vehicle_" + v) { tag = "Vehicle" };
			car.AddComponent<Rigidbody>();
			car.AddComponent<BoxCollider>().size = new Vector3(2f, 1.5f, 4.5f);
			car.AddComponent<EVP.VehicleAudio>();
			car.AddComponent<EVP.VehicleDamage>();
			foreach (string light in new[] { "BackStopLightL", "BackStopLightR" })
				Kit.Obj(light, typeof(MeshRenderer)).transform.SetParent(car.transform, false);
			new GameObject("Lights").transform.SetParent(car.transform, false);
			car.AddComponent<Lanrorex.Lanrorex_CollisionEffect>().impactSounds = new[] { new AudioClip { name = "impact" } };
			var input = car.AddComponent<Lanrorex.Lanrorex_VehicleInput>();
			input.m_CarControl = car.AddComponent<EVP.VehicleController>();
			input.clickSounds = new[] { new AudioClip { name = "click" } };
			input.WorldMaxCheckpoints = 3 + v % 4;
			input.WorldRuningTime = 10f * input.WorldMaxCheckpoints;
			input.WorldVersion = "WV" + (char)('A' + (v - 1) % 3);
			RaceWorld.Car(car);
			return input;
		}

		/// <summary>Car v's world: its checkpoints, one every CheckpointSpacing metres straight ahead of the start.</summary>
		static GameObject VehicleWorld(int v, int checkpoints)
		{
			var world = new GameObject("VehicleWorld_" + v);
			for (int k = 1; k <= checkpoints; k++)
			{
				GameObject c = Kit.Obj("Checkpoint_" + k, typeof(BoxCollider), typeof(Lanrorex.Lanrorex_CheckpointEffect));
				c.transform.SetParent(world.transform, false);
				c.transform.position = new Vector3(0, 0, k * CheckpointSpacing);
				var box = c.GetComponent<BoxCollider>();
				box.isTrigger = true;
				box.size = new Vector3(24f, 10f, 1f);
				var effect = c.GetComponent<Lanrorex.Lanrorex_CheckpointEffect>();
				effect.collisionClips = new[] { new AudioClip { name = "checkpoint" } };
				effect.fanfareClips = new[] { new AudioClip { name = "fanfare" } };
				effect.winnerClips = new[] { new AudioClip { name = "winner" } };
			}
			return world;
		}

		/// <summary>The checkpoint label, the race clock and the FPS label, each with its shadow.</summary>
		static void Hud()
		{
			Kit.Obj("Score", typeof(GUIText), typeof(Lanrorex_Score));
			Kit.Obj("ScoreShadow", typeof(GUIText), typeof(Lanrorex_ScoreShadow));
			Kit.Obj("Time", typeof(GUIText), typeof(Lanrorex_Time));
			Kit.Obj("TimeShadow", typeof(GUIText), typeof(Lanrorex_TimeShadow));
			Kit.Obj("ShowFPS", typeof(GUIText), typeof(Lanrorex_ShowFPS));
			Kit.Obj("ShowFPSShadow", typeof(GUIText), typeof(Lanrorex_ShowFPSShadow));
		}

		/// <summary>The roadside lane, reached by steering right: a gold pickup, a lamp post (a light object) and a hedge
		/// (a bush object) that give way, a loose crate, then a rock that stops the car. The rival car starts in the left
		/// lane, with its dust at the wheels and its front light dot; the camera has a body for its collisions.</summary>
		static void Roadside(GameObject[] cars)
		{
			GameObject Thing(string name, float z, Vector3 size, params System.Type[] components)
			{
				GameObject g = Kit.Obj(name, components);
				g.transform.position = new Vector3(Lane, 0, z);
				g.AddComponent<BoxCollider>().size = size;
				return g;
			}
			GameObject gold = Thing("Gold", 20, new Vector3(2, 2, 2), typeof(Lanrorex.Lanrorex_Gold));
			gold.GetComponent<BoxCollider>().isTrigger = true;
			gold.GetComponent<Lanrorex.Lanrorex_Gold>().collisionClips = new[] { new AudioClip { name = "gold" } };
			Thing("LampPost", 28, new Vector3(0.4f, 4, 0.4f), typeof(Rigidbody)).tag = "LightObject";
			Thing("Hedge", 36, new Vector3(3, 1.5f, 1), typeof(Rigidbody)).tag = "BushObject";
			Thing("Crate", 44, Vector3.one, typeof(Rigidbody), typeof(Lanrorex_ObjectSleep));
			Thing("Rock", 62, new Vector3(3, 3, 3));

			var rival = new GameObject("AIVehicle");
			rival.transform.position = new Vector3(-Lane, 0, 0);
			rival.AddComponent<Rigidbody>();
			var driver = rival.AddComponent<AgentController>();
			var dust = rival.AddComponent<Lanrorex.Lanrorex_VehicleParticlesAI>();
			dust.myAgentController = driver;
			ParticleSystem Dust(string name, float x, float z)
			{
				GameObject d = Kit.Obj(name, typeof(ParticleSystem));
				d.transform.SetParent(rival.transform, false);
				d.transform.localPosition = new Vector3(x, -0.5f, z);
				return d.GetComponent<ParticleSystem>();
			}
			dust.dustFX_FL = Dust("DustFL", -0.8f, 1.3f);
			dust.dustFX_FR = Dust("DustFR", 0.8f, 1.3f);
			dust.dustFX_RL = Dust("DustRL", -0.8f, -1.3f);
			dust.dustFX_RR = Dust("DustRR", 0.8f, -1.3f);
			GameObject dot = Kit.Obj("FrontLightsDotAI", typeof(Lanrorex.Lanrorex_BillboardFrontLightsDotAI));
			dot.transform.SetParent(rival.transform, false);
			dot.transform.localPosition = new Vector3(0, 0.3f, 2.3f);
			dot.GetComponent<Lanrorex.Lanrorex_BillboardFrontLightsDotAI>().myAgentController = driver;
			for (int v = 1; v < cars.Length; v++) cars[v].GetComponent<Lanrorex.Lanrorex_VehicleInput>().AIVehicle = rival;

			GameObject camera = Camera.main.gameObject;
			camera.AddComponent<Rigidbody>();
			camera.AddComponent<Lanrorex.Lanrorex_CameraCollision>();
		}

		/// <summary>The touch controls under "GUI" (which the game hides while it loads), and the result screens.</summary>
		static void Controls()
		{
			Transform gui = new GameObject("GUI").transform;
			void Button(string name, float x, float y, float w, float h) => Kit.Button(name, x, y, w, h).transform.SetParent(gui, false);
			Button("xLeft", 20, 20, 160, 160);
			Button("xRight", 200, 20, 160, 160);
			Button("xGyroResetG", 20, 20, 200, 160);
			Button("xBack", 920, 20, 160, 160);
			Button("xBackG", 920, 20, 160, 160);
			Button("xForward", 1100, 20, 160, 260);
			Button("xForwardG", 1100, 20, 160, 260);
			Button("xHandBrake", 920, 200, 160, 100);
			Button("xHandBrakeG", 920, 200, 160, 100);
			Button("xRepair", 20, 680, 100, 100);
			Button("xCamera", 840, 680, 100, 100);
			Button("xSettings", 960, 680, 100, 100);
			Button("xExitSign", 1160, 680, 100, 100);
			Button("xChangeQuality", 960, 560, 200, 100);
			Button("xChangeControls", 960, 440, 200, 100);
			// The game moves the steering wheel's pixelInset to show the steer, so its rectangle is its viewport size.
			GUITexture wheel = Kit.Button("xLeftRight", 0, 0, 0, 0);
			wheel.transform.SetParent(gui, false);
			wheel.transform.position = new Vector3(0.15f, 0.12f, 0);
			wheel.transform.localScale = new Vector3(0.25f, 0.2f, 1);
			Kit.Button("xCongratulationsGUI", 290, 240, 600, 360);
			Kit.Button("xGameOver", 290, 240, 600, 360);
		}
	}
}
