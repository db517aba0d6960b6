using UnityEngine;

public enum SoundTriggerDependency { RPM, Speed, Accel, Brake, Skid, Load }

/// <summary>
/// A sound started by a sudden change: EngineAudio hands it its dependency's value each step, and it
/// plays its AudioSource once when the value moves by delta or more in one step (a rise for a
/// positive delta, a fall for a negative one, as a blow-off when the load drops).
/// </summary>
public class EngineSourceDeltaTrigger : MonoBehaviour
{
    public SoundTriggerDependency dependency;
    public float delta = -1;

    AudioSource source;
    float last;
    bool hasLast, over;

    public void Init()
    {
        source = GetComponent<AudioSource>();
        hasLast = false;
    }

    public void SetParam(float _value)
    {
        bool now = hasLast && (delta >= 0 ? _value - last >= delta : _value - last <= delta);
        if (now && !over)
            source.Play();
        over = now;
        last = _value;
        hasLast = true;
    }
}
