/*
 * Connects test UI and keyboard input to the Engine. The sliders, SetAccel and SetBrake set target
 * throttle and brake values. Each frame, Update eases the engine's inputs toward those targets,
 * mirrors them back to the sliders, handles the shift keys and feeds the speedometer.
 * SimulateCollisionEnter and SimulateCollisionExit raise impact events on the engine's EngineAudio
 * without a physical collision.
 */
using UnityEngine;
using UnityEngine.UI;
using RacingUI;

public class EngineSimulator : MonoBehaviour
{
    public Slider accelInputSlider;
    public Slider brakeInputSlider;

    public Button acelButt;
    public Button brakeButt;

    public Speedometer speedometer;

    public EngineSound engineAudio;
    public Engine engine;

    float accel, brake;

    void Awake()
    {

        engine = GetComponentInChildren<Engine>();

        accelInputSlider.onValueChanged.AddListener((a) =>
        {
            accel = accelInputSlider .interactable ? Mathf.Clamp(a, 0, 1) : accel;
        });

        // While a slider is interactable, moving it above 0.05 zeroes the other slider, so
        // throttle and brake are not both held through the sliders.
        accelInputSlider.onValueChanged.AddListener((a) =>
        {
            brakeInputSlider.value = accelInputSlider.interactable && accelInputSlider.value > 0.05f ? 0 : brakeInputSlider.value;
        });

        brakeInputSlider.onValueChanged.AddListener((b) =>
        {
            brake = brakeInputSlider.interactable ? Mathf.Clamp(b, 0, 1) : brake;
        });

        brakeInputSlider.onValueChanged.AddListener((a) =>
        {
            accelInputSlider.value = brakeInputSlider.interactable && brakeInputSlider.value > 0.05f ? 0 : accelInputSlider.value;
        });
    }


    public void SetAccel(float value)
    {
        accel = Mathf.Clamp01(value);
        // Setting one input clears the other, matching the slider rule.
        brake = 0;
    }

    public void SetBrake(float value)
    {
        brake = Mathf.Clamp01(value);
        accel = 0;
    }

    public void SetAutomaticGearbox(bool _value)
    {
        engine.gearBox.automaticTransmission = _value;
    }

    public void GearUp()
    {
        engine.GearUP();
    }

    public void GearDown()
    {
        engine.GearDown();
    }

    void Update()
    {
        // The step is a share of the remaining gap, so the approach is exponential. Example: with
        // a 0.02 s frame, each frame closes 10% of the gap.
        engine.accelInput = Mathf.MoveTowards(engine.accelInput, accel, Mathf.Abs( Time.deltaTime * 5f * (accel - engine.accelInput)));
        engine.brakeInput = Mathf.MoveTowards(engine.brakeInput, brake, Mathf.Abs( Time.deltaTime * 5f * (brake - engine.brakeInput)));

        // Writing Slider.value raises onValueChanged, so the listeners added in Awake run here as
        // well.
        if (acelButt.interactable || brakeButt.interactable)
        {
            accelInputSlider.value = engine.accelInput;
            brakeInputSlider.value = engine.brakeInput;
        }
           

        // Right Shift shifts up and Right Control shifts down, at most one shift per frame.
        if (Input.GetKeyDown(KeyCode.RightShift))
        {
            GearUp();
        }
        else if (Input.GetKeyDown(KeyCode.RightControl))
        {
            GearDown();
        }

        // The maxRpm factors cancel, so the dial gets currentRPM / 10000; for example, 5000 rpm
        // gives 0.5.
        speedometer.SetValue01(engine.engineSound.currentRPM / engine.gearBox.maxRpm * engine.gearBox.maxRpm / 10000);
        // Speed is truncated to a whole number for display.
        speedometer.SetSpeed((int)engine.speed);
        speedometer.SetGear(engine.gearBox.index);

    }

    public void SimulateCollisionEnter(string _tag)
    {
        engine.audioSound.SendImpactStartEvent(ImpactTrigger.OnCollisionEnter, _tag);
        engine.audioSound.SendImpactStopEvent(ImpactTrigger.OnCollisionEnter, _tag);
    }

    public void SimulateCollisionExit(string _tag)
    {
        engine.audioSound.SendImpactStartEvent(ImpactTrigger.OnCollisionExit, _tag);
        engine.audioSound.SendImpactStopEvent(ImpactTrigger.OnCollisionExit, _tag);
    }
}
