/*
 * Each physics step smooths the engine's RPM, derives load from how far RPM leads that smoothed
 * value, and sends load, smoothed RPM and the engine's values to EngineAudio.
 */
using UnityEngine;
public class EngineSoundSource : EngineSound
{

    void FixedUpdate()
    {
        cRPM = Mathf.Lerp(cRPM, engine.RPM, Time.deltaTime * engine.rpmSmooth);

        // Load saturates at ±1 once the lead reaches fullLoadRPMMagnitude / loadRatio rpm.
        load = Mathf.InverseLerp(-engine.fullLoadRPMMagnitude / engine.gearBox.loadRatio, engine.fullLoadRPMMagnitude / engine.gearBox.loadRatio, engine.RPM - cRPM) * 2 - 1;

        cLoad = Mathf.Lerp(cLoad, load, Time.deltaTime * engine.loadSmooth);

        if (engine.audioSound != null)
            engine.audioSound.SetParams(cLoad, cRPM, engine.speed, engine.accelInput, engine.brakeInput, engine.skid);

    }

    public override void PlayGearUp()
    {
        engine.audioSound.PlayGearUp();
    }

    public override void PlayGearDown()
    {
        engine.audioSound.PlayGearDown();
    }
}
