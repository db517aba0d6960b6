using System;

public enum SoundParam { Volume, Pitch, PitchAndVolume }

public enum SoundDependency { RPM, Speed, Accel, Brake, Skid }

/// <summary>
/// One rule of an EngineAudioSource: the value of its dependency sets the source's volume, pitch or
/// both. The volume is silent below min, rises to full at minAudible, stays full to maxAudible and
/// falls to silent at max. The pitch is the value over the middle of minAudible..maxAudible, so the
/// sound plays at its own pitch there.
/// </summary>
[Serializable]
public class EngineSoundParam
{
    public SoundParam param;
    public SoundDependency dependency;
    public float min;
    public float minAudible;
    public float maxAudible;
    public float max;

    /// <summary>Set by EngineAudioSource.Init: applies a value of the dependency to its source.</summary>
    [NonSerialized]
    public Action<float> calcultor;
}
