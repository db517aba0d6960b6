/*
 * Builds the engine simulator scene in one pass. It first registers two sound presets as Resources
 * assets and takes their objects out of the scene list. It then builds the car with its wheels and
 * Engine, the sound sources under the engine, and the UI under a canvas. Each part is wired
 * through fields and button listeners as it is made. Small helpers make children with local
 * transforms, sounds with named one-second clips, and UI nodes that always carry a RectTransform.
 */
using System.Collections.Generic;
using System.IO;
using RacingUI;
using UnityEngine;
using UnityEngine.UI;

namespace Player
{
	/// <summary>
	/// Scene_EngineSimulator: the car (EngineSimulator, WheelSynch and its wheels) with its Engine and
	/// gears, the EngineAudio with its sources, triggers, GearBoxSource and the resource spawner, whose
	/// presets Engine/I4 (laid out by SourceCollibrate_EDITOR) and Engine/V8 sit in Resources; the UI:
	/// pedal sliders and buttons, gear, gearbox and collision buttons, the speedometer, and two panels
	/// (Controls, Engines with the spawner's buttons, both open at the start) switched by their tabs.
	/// </summary>
	public static class EngineSimulatorScene
	{
		public static void Build()
		{
			// The keys "Engine/I4" and "Engine/V8" match the I4.prefab and V8.prefab paths given
			// to the spawner at the end.
			Resources.Assets["Engine/I4"] = Asset(I4());
			Resources.Assets["Engine/V8"] = Asset(V8());

			GameObject car = Kit.Obj("Car");
			EngineSimulator simulator = car.AddComponent<EngineSimulator>();
			WheelSynch wheels = car.AddComponent<WheelSynch>();
			wheels.car = simulator;
			// Each wheel is an empty child of the car; WheelSynch gets only their transforms.
			wheels.wheelFL = Child("WheelFL", car).transform;
			wheels.wheelFR = Child("WheelFR", car).transform;
			wheels.wheelRL = Child("WheelRL", car).transform;
			wheels.wheelRR = Child("WheelRR", car).transform;

			GameObject engineObj = Child("Engine", car);
			Engine engine = engineObj.AddComponent<Engine>();
			engineObj.AddComponent<EngineSoundSource>();
			// Gear 0 is the reverse. The long step from the first gear to the second chirps the tires
			// (a burnout) when it is taken at the red line.
			engine.gearBox = new GearBox
			{
				index = 1, idleRpm = 1000, maxRpm = 7000, redLineRpm = 6900,
				gears = new List<Gear>
				{
					new Gear { accelTime = 3, speedPer1K_RPM = 8 },
					new Gear { accelTime = 2, speedPer1K_RPM = 10 },
					new Gear { accelTime = 3, speedPer1K_RPM = 22 },
					new Gear { accelTime = 4, speedPer1K_RPM = 30 },
					new Gear { accelTime = 5, speedPer1K_RPM = 38 },
					new Gear { accelTime = 6, speedPer1K_RPM = 46 },
				}
			};

			GameObject audio = Child("EngineAudio", engineObj);
			EngineAudio engineAudio = audio.AddComponent<EngineAudio>();
			GearBoxSource gearBoxSource = Child("GearBoxSource", audio).AddComponent<GearBoxSource>();
			gearBoxSource.gearUP = Sound("GearUpSound", gearBoxSource.gameObject).GetComponent<AudioSource>();
			gearBoxSource.gearDown = Sound("GearDownSound", gearBoxSource.gameObject).GetComponent<AudioSource>();
			// The arguments after the dependency are min, minAudible, maxAudible and max. Here RPM
			// 0 to 7000 is the range, and 1000 to 6000 is the audible part.
			engineAudio.reverseSound = Source("Reverse", audio, RevSoundType.None, Param(SoundParam.PitchAndVolume, SoundDependency.RPM, 0, 1000, 6000, 7000));
			// The reverse source starts switched off, while every other source starts active.
			engineAudio.reverseSound.gameObject.SetActive(false);
			// Wind covers speed 20 to 300 and is audible from 100 to 250.
			Source("Wind", audio, RevSoundType.None, Param(SoundParam.Volume, SoundDependency.Speed, 20, 100, 250, 300));
			// One source can carry several params. Intake's volume follows the accelerator and its
			// pitch follows the RPM, with both audible bounds at 3500.
			Source("Intake", audio, RevSoundType.None, Param(SoundParam.Volume, SoundDependency.Accel, 0, 0.3f, 1, 1),
				Param(SoundParam.Pitch, SoundDependency.RPM, 0, 3500, 3500, 7000));
			Source("BrakeSqueal", audio, RevSoundType.None, Param(SoundParam.Volume, SoundDependency.Brake, 0.2f, 0.8f, 1, 1));
			Source("Tires", audio, RevSoundType.None, Param(SoundParam.PitchAndVolume, SoundDependency.Skid, 0.05f, 0.5f, 1, 1));
			EngineSourceDeltaTrigger blowOff = Sound("BlowOff", audio).AddComponent<EngineSourceDeltaTrigger>();
			blowOff.dependency = SoundTriggerDependency.Load;
			// The negative delta makes the blow-off trigger watch load as it falls, by 0.5.
			blowOff.delta = -0.5f;
			GameObject crash = Sound("Crash", audio);
			// "Wall" is the same tag string that the HitWall and LeaveWall buttons pass to
			// SimulateCollisionEnter and SimulateCollisionExit.
			crash.tag = "Wall";
			crash.AddComponent<EngineSourceImpactTrigger>();
			GameObject scrape = Sound("Scrape", audio);
			scrape.tag = "Wall";
			scrape.GetComponent<AudioSource>().loop = true;
			// Scrape loops and is set to stop on collision exit, while Crash keeps the trigger's
			// default.
			scrape.AddComponent<EngineSourceImpactTrigger>().stopOn = ImpactTrigger.OnCollisionExit;

			GameObject canvas = Kit.Obj("Canvas", typeof(RectTransform));
			Kit.Obj("PanelManager", typeof(PanelManager));
			UiPanel controls = Ui<UiPanel>("ControlsPanel", canvas);
			UiPanel engines = Ui<UiPanel>("EnginesPanel", canvas);
			// Each tab opens its own panel and closes the other, so only one panel stays open
			// after a tab is used.
			Tab("ControlsTab", canvas, controls, engines);
			Tab("EnginesTab", canvas, engines, controls);

			simulator.accelInputSlider = Ui<Slider>("AccelSlider", controls.gameObject);
			simulator.brakeInputSlider = Ui<Slider>("BrakeSlider", controls.gameObject);
			// The sliders are the pedals: a pedal button that is interactable makes them mirror the inputs.
			simulator.acelButt = Ui<Button>("AccelButton", controls.gameObject);
			// The pedal buttons start non-interactable, so the sliders do not mirror the inputs at
			// first. The host's "click" command also skips such buttons.
			simulator.acelButt.interactable = false;
			simulator.acelButt.onClick.AddListener(() => simulator.SetAccel(1));
			simulator.brakeButt = Ui<Button>("BrakeButton", controls.gameObject);
			simulator.brakeButt.interactable = false;
			simulator.brakeButt.onClick.AddListener(() => simulator.SetBrake(1));
			Ui<Button>("GearUpButton", controls.gameObject).onClick.AddListener(simulator.GearUp);
			Ui<Button>("GearDownButton", controls.gameObject).onClick.AddListener(simulator.GearDown);
			Ui<Button>("AutomaticButton", controls.gameObject).onClick.AddListener(() => simulator.SetAutomaticGearbox(true));
			Ui<Button>("ManualButton", controls.gameObject).onClick.AddListener(() => simulator.SetAutomaticGearbox(false));
			Ui<Button>("HitWallButton", controls.gameObject).onClick.AddListener(() => simulator.SimulateCollisionEnter("Wall"));
			Ui<Button>("LeaveWallButton", controls.gameObject).onClick.AddListener(() => simulator.SimulateCollisionExit("Wall"));

			Speedometer speedometer = Ui<Speedometer>("Speedometer", canvas);
			// Needle, speed text and gear text are children of the speedometer node, which itself
			// sits on the canvas.
			speedometer.needle = Ui<RectTransform>("Needle", speedometer.gameObject);
			speedometer.speedText = Ui<Text>("SpeedText", speedometer.gameObject);
			speedometer.gearText = Ui<Text>("GearText", speedometer.gameObject);
			simulator.speedometer = speedometer;

			ResourceSpawner spawner = Child("Spawner", audio).AddComponent<ResourceSpawner>();
			// The spawner's button template gets a Text child of its own.
			spawner.buttonEtalon = Ui<Button>("SpawnButton", engines.gameObject);
			Ui<Text>("Text", spawner.buttonEtalon.gameObject);
			// The root folder is relative, while each item is an absolute path under
			// Application.dataPath.
			spawner.rootFolder = Path.Combine("Resources", "Engine");
			spawner.appDataPath = Application.dataPath;
			spawner.items = new List<string>
			{
				Path.Combine(Application.dataPath, "Resources", "Engine", "I4.prefab"),
				Path.Combine(Application.dataPath, "Resources", "Engine", "V8.prefab"),
			};
		}

		/// <summary>Four sources that SourceCollibrate_EDITOR lays out on their RPM param as the game plays.</summary>
		static GameObject I4()
		{
			var root = new GameObject("I4");
			SourceCollibrate_EDITOR collibrate = root.AddComponent<SourceCollibrate_EDITOR>();
			collibrate.activeOnPlay = true;
			collibrate.minRpm = 500;
			collibrate.maxRpm = 6500;
			foreach (string name in new[] { "I4_Idle", "I4_Low", "I4_Mid", "I4_High" })
				Source(name, root, RevSoundType.OnLoad, Param(SoundParam.PitchAndVolume, SoundDependency.RPM, 0, 0, 0, 0));
			return root;
		}

		/// <summary>Two on-load sources and one off-load source, with ranges of their own.</summary>
		static GameObject V8()
		{
			var root = new GameObject("V8");
			Source("V8_Low", root, RevSoundType.OnLoad, Param(SoundParam.PitchAndVolume, SoundDependency.RPM, 0, 800, 3500, 5000));
			Source("V8_High", root, RevSoundType.OnLoad, Param(SoundParam.PitchAndVolume, SoundDependency.RPM, 3500, 5000, 7000, 8000));
			Source("V8_Off", root, RevSoundType.OffLoad, Param(SoundParam.PitchAndVolume, SoundDependency.RPM, 0, 800, 7000, 8000));
			return root;
		}

		/// <summary>A prefab: its objects leave the scene and live only in Resources.</summary>
		static GameObject Asset(GameObject root)
		{
			// Passing true includes inactive children, so the root and every descendant leave the
			// scene list, and Find and show no longer see them.
			foreach (Transform t in root.GetComponentsInChildren<Transform>(true))
				EngineHost.Objects.Remove(t.gameObject);
			return root;
		}

		static EngineSoundParam Param(SoundParam param, SoundDependency dependency, float min, float minAudible, float maxAudible, float max) =>
			new EngineSoundParam { param = param, dependency = dependency, min = min, minAudible = minAudible, maxAudible = maxAudible, max = max };

		static EngineAudioSource Source(string name, GameObject parent, RevSoundType type, params EngineSoundParam[] soundParams)
		{
			EngineAudioSource source = Sound(name, parent).AddComponent<EngineAudioSource>();
			source.revSoundType = type;
			source.soundParams = new List<EngineSoundParam>(soundParams);
			return source;
		}

		static GameObject Sound(string name, GameObject parent)
		{
			GameObject g = Child(name, parent);
			// Each sound gets a new clip named after its object, with a length of 1.
			g.AddComponent<AudioSource>().clip = new AudioClip { name = name, length = 1 };
			return g;
		}

		static GameObject Child(string name, GameObject parent)
		{
			var g = new GameObject(name);
			// With worldPositionStays false, the child keeps its local transform instead of being
			// shifted to hold its world pose.
			g.transform.SetParent(parent.transform, false);
			return g;
		}

		static T Ui<T>(string name, GameObject parent) where T : Component
		{
			GameObject g = Child(name, parent);
			RectTransform rect = g.AddComponent<RectTransform>();
			// The RectTransform is added first. If T is RectTransform, that same component is
			// returned and nothing more is added; otherwise T is added beside it.
			return rect as T ?? g.AddComponent<T>();
		}

		static void Tab(string name, GameObject canvas, UiPanel open, UiPanel close)
		{
			// The tab is a Button node that also carries the UIButtonEvent holding the lists of
			// panels to open and close.
			UIButtonEvent tab = Ui<Button>(name, canvas).gameObject.AddComponent<UIButtonEvent>();
			tab.panelsToOpen = new List<UiPanel> { open };
			tab.panelsToClose = new List<UiPanel> { close };
		}
	}
}
