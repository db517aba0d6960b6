using UnityEngine;

/// <summary>
/// The engine's sound side. Engine hands itself over in its Awake; a subclass smooths the RPM into
/// cRPM and the load into cLoad each step and feeds them to the engine's EngineAudio.
/// </summary>
public abstract class EngineSound : MonoBehaviour
{
    public Engine engine;

    protected float cRPM;
    /// <summary>-1 (off load) to 1 (full load).</summary>
    protected float load;
    protected float cLoad;

    /// <summary>The smoothed RPM that the sound plays.</summary>
    public float currentRPM { get { return cRPM; } }

    public abstract void PlayGearUp();

    public abstract void PlayGearDown();
}
