/*
 * Drives the engine-simulator scene with text commands (slider moves, clicks, keys and frame
 * counts) and checks the engine's RPM, speed and gear, the sources' volume and pitch, and the UI.
 * Each test calls Sim first, which loads the scene and keeps its Engine for the box shortcut, then
 * adds commands with Run; results are read from components found by object name. Some expectations
 * are recomputed inside the test, such as Envelope's volume curve.
 */
using System.Linq;
using RacingUI;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
	public class EngineSoundTests : GameTest
	{
		Engine engine;
		GearBox box => engine.gearBox;

		/// <summary>
		/// Must run first in each test: engine stays null until this has loaded the scene, and box
		/// reads through it.
		/// </summary>
		void Sim(params string[] commands)
		{
			Start("Scene_EngineSimulator");
			engine = Obj("Engine").GetComponent<Engine>();
			Run(commands);
		}

		static AudioSource Audio(string name) => Obj(name).GetComponent<AudioSource>();
		static string Ui(string name) => Obj(name).GetComponent<Text>().text;
		/// <summary>
		/// Volume curve of a param: 0 outside min..max, rising linearly to 1 at minAudible, 1 up to
		/// maxAudible, then falling to 0 at max. With 20, 100, 250 and 300, v = 60 gives
		/// InverseLerp(20, 100, 60) = 0.5 and v = 275 gives 1 − 0.5 = 0.5.
		/// </summary>
		static float Envelope(EngineSoundParam p, float v) => v < p.min || v > p.max ? 0 : v < p.minAudible
			? Mathf.InverseLerp(p.min, p.minAudible, v) : v <= p.maxAudible ? 1 : 1 - Mathf.InverseLerp(p.maxAudible, p.max, v);

		[Fact]
		public void ThrottleAndBrakeDriveTheEngine()
		{
			// Idle settles near 1000 RPM; half throttle holds about 4000 RPM at speed 40, and full
			// throttle stops just under 7000.
			Sim("frames 30");
			Assert.InRange(engine.RPM, 990, 1010);
			Run("slide AccelSlider 0.5", "frames 100");
			Assert.InRange(engine.RPM, 3950, 4050);
			Assert.InRange(engine.speed, 39.5f, 40.5f);
			Run("slide AccelSlider 0", "frames 100");
			Assert.InRange(engine.RPM, 990, 1010);
			Run("slide AccelSlider 1", "frames 150");
			Assert.InRange(engine.RPM, 6840, 6960);
			Run("slide BrakeSlider 1", "frames 60");
			Assert.Equal(0, Obj("AccelSlider").GetComponent<Slider>().value);
			Assert.True(engine.RPM < 900 && engine.speed < 15);
			Run("slide BrakeSlider 0", "click AccelButton", "frames 100");
			Assert.InRange(engine.RPM, 990, 1010);

			// The pedal buttons drive the engine when they are interactable; the sliders then show the inputs.
			var sim = Obj("Car").GetComponent<EngineSimulator>();
			sim.acelButt.interactable = sim.brakeButt.interactable = true;
			sim.accelInputSlider.interactable = sim.brakeInputSlider.interactable = false;
			Run("click AccelButton", "frames 150");
			Assert.InRange(engine.RPM, 6840, 6960);
			Assert.Equal(engine.accelInput, sim.accelInputSlider.value);
			Run("click BrakeButton", "frames 60");
			Assert.Equal(engine.brakeInput, sim.brakeInputSlider.value);
			Assert.True(engine.RPM < 900);
		}

		[Fact]
		public void TheRedLineCapsRpmBelowMaxAndSpeedFollowsTheGear()
		{
			// Past the limiter band and back to idle: the wobble ends with the band.
			Sim();
			box.redLineRpm = 7000;
			Run("slide AccelSlider 1", "frames 150", "slide AccelSlider 0", "frames 100");
			Assert.Equal(1000, engine.RPM, 0);
			// With a 5000 red line first gear holds about speed 50, or 0.01 per RPM; after one
			// upshift it reaches about 110, the 0.022 per RPM that the shift test uses.
			box.redLineRpm = 5000;
			Run("slide AccelSlider 1", "frames 150");
			Assert.InRange(engine.RPM, 4950, 5050);
			Assert.InRange(engine.speed, 49.5f, 51);
			Run("key RightShift 1", "frames 100");
			Assert.InRange(engine.speed, 108, 112);
		}

		[Fact]
		public void KeysAndButtonsShiftWithTheClutchWindowAndTheShiftSounds()
		{
			Sim("slide AccelSlider 1", "frames 150", "key RightShift 1");
			Assert.Equal(2, box.index);
			Assert.Equal("2", Ui("GearText"));
			Assert.Equal(1, Audio("GearUpSound").PlayCount);
			// Right after the upshift the RPM is over 2000 above what speed / 0.022 gives for
			// second gear, and skid is positive; 40 frames later the two agree within 10%.
			Assert.True(engine.RPM > engine.speed / 0.022f + 2000 && engine.skid > 0);
			Run("frames 40");
			Assert.InRange(engine.speed / 0.022f, engine.RPM * 0.9f, engine.RPM * 1.1f);
			// Index 0 is reverse: a key press and a button click take the box from 2 to 0, each
			// playing the down sound; a further downshift there plays nothing, so the count stays
			// at 2.
			Run("key RightControl 1", "click GearDownButton", "frames 1");
			Assert.Equal(0, box.index);
			Assert.Equal(2, Audio("GearDownSound").PlayCount);
			Assert.True(Obj("Reverse").activeSelf);
			Assert.Equal("R", Ui("GearText"));
			Run("click GearDownButton", "click GearUpButton");
			Assert.Equal(1, box.index);
			Assert.False(Obj("Reverse").activeSelf);
			Assert.Equal(2, Audio("GearDownSound").PlayCount);

			// A car without an EngineAudio shifts in silence.
			engine.audioSound = null;
			Run("click GearDownButton", "frames 1");
			Assert.Equal(0, box.index);
		}

		[Fact]
		public void TheAutomaticGearboxShiftsByTheRpmRatios()
		{
			// At 0.8 throttle first gear is kept in manual and, at the stock ratio, in automatic
			// too; lowering first gear's changeUpOnRPMRatio to 0.6 shifts up within five frames at
			// the same RPM.
			Sim("slide AccelSlider 0.8", "frames 200");
			Assert.Equal(1, box.index);
			Run("click AutomaticButton", "frames 200");
			Assert.Equal(1, box.index);
			box.gears[1].changeUpOnRPMRatio = 0.6f;
			Run("frames 5");
			Assert.Equal(2, box.index);
			Run("slide AccelSlider 1", "frames 400");
			Assert.Equal(5, box.index);
			Run("slide AccelSlider 0", "frames 1000");
			Assert.Equal(1, box.index);
			Run("click ManualButton", "slide AccelSlider 1", "frames 300");
			Assert.Equal(1, box.index);
		}

		[Fact]
		public void SourcesFollowTheirParamsAndTheLoad()
		{
			Sim("click 1__SpawnButton", "slide AccelSlider 1", "frames 40");
			Assert.True(Audio("V8_Low").volume > Audio("V8_Off").volume);
			Run("frames 150", "key RightShift 1", "frames 3");
			// Recomputes each plain source: volume is the product of the envelopes of its params
			// other than Pitch ones, pitch the product of value / middle of the audible range over
			// its params other than Volume ones, both compared to four decimals.
			foreach (EngineAudioSource s in Object.FindObjectsOfType<EngineAudioSource>().Where(s => s.revSoundType == RevSoundType.None))
			{
				float volume = 1, pitch = 1;
				foreach (EngineSoundParam p in s.soundParams)
				{
					// The input is picked by the dependency's index, so this order must match the
					// enum's; at 4500 RPM a param audible from 2000 to 4000 gives a pitch factor
					// of 4500 / 3000 = 1.5.
					float v = new[] { engine.engineSound.currentRPM, engine.speed, engine.accelInput, engine.brakeInput, engine.skid }[(int)p.dependency];
					if (p.param != SoundParam.Pitch) volume *= Envelope(p, v);
					if (p.param != SoundParam.Volume) pitch *= v / ((p.minAudible + p.maxAudible) / 2);
				}
				Assert.Equal(volume, s.GetComponent<AudioSource>().volume, 4);
				Assert.Equal(pitch, s.GetComponent<AudioSource>().pitch, 4);
			}
			Assert.True(Audio("Tires").volume > 0 && Audio("Wind").volume > 0 && Audio("Intake").volume == 1);
			Assert.True(Audio("BlowOff").isPlaying);
			Run("slide AccelSlider 0", "frames 50");
			Assert.True(Audio("V8_Off").volume > Audio("V8_Low").volume);
		}

		[Fact]
		public void TheParamEnvelopeRisesHoldsAndFalls()
		{
			Sim();
			EngineSoundParam p = Obj("Wind").GetComponent<EngineAudioSource>().soundParams[0];
			float[] at = { 10, 60, 100, 250, 275, 300, 310 }, expected = { 0, 0.5f, 1, 1, 0.5f, 0, 0 };
			for (int i = 0; i < at.Length; i++)
			{
				p.calcultor(at[i]);
				Assert.Equal(expected[i], Audio("Wind").volume, 4);
			}
		}

		[Fact]
		public void ACollisionStartsAndStopsTheImpactSoundsOfItsTag()
		{
			Sim("click HitWallButton");
			Assert.True(Audio("Crash").isPlaying && Audio("Scrape").isPlaying);
			Run("click LeaveWallButton");
			Assert.True(Audio("Crash").isPlaying);
			Assert.False(Audio("Scrape").isPlaying);
			Obj("Car").GetComponent<EngineSimulator>().SimulateCollisionEnter("Untagged");
			Assert.False(Audio("Scrape").isPlaying);
			Assert.Equal(1, Audio("Crash").PlayCount);

			// A trigger may start on the exit event and stop on the enter event.
			var crash = Obj("Crash").GetComponent<EngineSourceImpactTrigger>();
			crash.playOn = ImpactTrigger.OnCollisionExit;
			crash.stopOn = ImpactTrigger.OnCollisionEnter;
			engine.audioSound.Init();
			Run("click LeaveWallButton");
			Assert.Equal(2, Audio("Crash").PlayCount);
			Run("click HitWallButton");
			Assert.False(Audio("Crash").isPlaying);
		}

		[Fact]
		public void TheSpeedometerShowsRpmSpeedAndGear()
		{
			Sim("slide AccelSlider 0.5", "frames 100");
			// The needle angle runs from 120 degrees at 0 RPM to −120 at 10000; 4000 RPM gives 120
			// − 240 × 0.4 = 24. The speed text is the whole part of speed.
			float angle = Mathf.Lerp(120, -120, engine.engineSound.currentRPM / 10000);
			Assert.Equal(Quaternion.Euler(0, 0, angle), Obj("Needle").transform.localRotation);
			Assert.Equal(((int)engine.speed).ToString(), Ui("SpeedText"));
			Assert.Equal("1", Ui("GearText"));
		}

		[Fact]
		public void TabsOpenAndCloseTheirPanels()
		{
			Sim("click ControlsTab");
			Assert.True(Obj("ControlsPanel").activeSelf);
			Assert.False(Obj("EnginesPanel").activeSelf);
			Run("click EnginesTab");
			Assert.True(Obj("EnginesPanel").activeSelf);
			Assert.False(Obj("ControlsPanel").activeSelf);
		}

		[Fact]
		public void ASpawnerButtonLoadsItsPresetAndTheAudioTakesItsSources()
		{
			Sim();
			Transform spawner = Obj("Spawner").transform;
			Assert.Equal(new[] { "I4", "V8" }, new[] { "0__SpawnButton", "1__SpawnButton" }.Select(b => Obj(b).GetComponentInChildren<Text>().text));
			Run("click 1__SpawnButton", "click 0__SpawnButton", "frames 20");
			Assert.Equal("I4", spawner.GetChild(0).name);
			Assert.Equal(1, spawner.childCount);
			Assert.Equal(0.5f, Audio("I4_Idle").volume, 2);
			Run("click 1__SpawnButton", "frames 20");
			Assert.Equal("V8", spawner.GetChild(0).name);
			Assert.Equal(1, spawner.childCount);
			Assert.Equal(0.5f, Audio("V8_Low").volume, 2);
		}

		[Fact]
		public void CalibrationLaysTheRangesOutEvenly()
		{
			Sim("click 0__SpawnButton");
			var collibrate = Object.FindObjectOfType<SourceCollibrate_EDITOR>();
			collibrate.minRpm = 1100;
			collibrate.maxRpm = 9000;
			Run("frames 1");
			// Each source's min and minAudible equal the previous one's maxAudible and max, so
			// neighbours cross-fade over 1775-wide bands such as 3075 to 4850; the middle sources
			// hold full volume for 200 between fades, and the last stays audible up to 11000.
			float[][] expected = { new[] { 1100f, 1600, 3075, 4850 }, new[] { 3075f, 4850, 5050, 6825 },
				new[] { 5050f, 6825, 7025, 8800 }, new[] { 7025f, 8800, 11000, 11000 } };
			for (int i = 0; i < 4; i++)
			{
				EngineSoundParam p = collibrate.sources[i].soundParams[0];
				Assert.Equal(expected[i], new[] { p.min, p.minAudible, p.maxAudible, p.max });
			}
		}

		[Fact]
		public void ThePreviewCarMovesWithTheEngineSpeedAndItsWheelsTurn()
		{
			Sim("slide AccelSlider 1", "frames 100");
			Transform car = Obj("Car").transform;
			float z = car.position.z;
			Quaternion wheel = Obj("WheelFL").transform.localRotation;
			Run("frames 1");
			// Per frame the car moves speed / 3.6 × 0.02 along z, which is 0.4 at speed 72, and
			// the front-left wheel turns a further 2.2 degrees about x per unit moved.
			Assert.Equal(engine.speed / 3.6f * 0.02f, car.position.z - z, 3);
			Assert.Equal(wheel * Quaternion.Euler((car.position.z - z) * 2.2f, 0, 0), Obj("WheelFL").transform.localRotation);
			Run("key RightControl 1", "slide AccelSlider 0", "frames 50");
			z = car.position.z;
			Run("frames 1");
			Assert.True(car.position.z < z);
		}
	}
}
