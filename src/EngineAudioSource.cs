/*
 * Drives one engine sound's AudioSource from two inputs: SetLoad takes a gain from EngineAudio's
 * curve for revSoundType, and each EngineSoundParam's calcultor, set up by Init, stores that
 * param's volume and pitch factors. Both paths end in Apply, which recomputes the whole product,
 * so Init must run first to fetch the source and size the factor arrays.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>How a source's gain follows the engine load, through EngineAudio.curveDict.</summary>
public enum RevSoundType { None, OnLoad, OffLoad, HalfOnLoad, HalfOffLoad }

/// <summary>
/// One engine sound on its AudioSource. Its volume is EngineAudio.volume times the load gain times
/// the share of every volume param; its pitch is the product of its pitch params.
/// </summary>
public class EngineAudioSource : MonoBehaviour
{
    public RevSoundType revSoundType;
    public List<EngineSoundParam> soundParams = new List<EngineSoundParam>();

    EngineAudio engineAudio;
    AudioSource source;
    float gain = 1;
    float[] volumes, pitches;

    public void Init(EngineAudio _engineAudio)
    {
        engineAudio = _engineAudio;
        source = GetComponent<AudioSource>();
        volumes = new float[soundParams.Count];
        pitches = new float[soundParams.Count];

        for (int i = 0; i < soundParams.Count; i++)
        {
            // A copy of the counter: the lambda would otherwise capture the one shared i, which
            // equals soundParams.Count after the loop.
            int index = i;
            EngineSoundParam p = soundParams[i];
            // Factors start at 1, so a param that has not reported yet leaves the product
            // unchanged.
            volumes[i] = pitches[i] = 1;
            p.calcultor = (value) =>
            {
                if (p.param != SoundParam.Pitch)
                    volumes[index] = Audible(p, value);
                if (p.param != SoundParam.Volume)
                    pitches[index] = Pitch(p, value);
                Apply();
            };
        }
    }

    public void SetLoad(float _load)
    {
        gain = engineAudio.curveDict[revSoundType].Evaluate(_load);
        Apply();
    }

    void Apply()
    {
        float volume = engineAudio.volume * gain, pitch = 1;
        for (int i = 0; i < volumes.Length; i++)
        {
            volume *= volumes[i];
            pitch *= pitches[i];
        }
        source.volume = volume;
        source.pitch = pitch;
    }

    /// <summary>
    /// With min 1000, minAudible 2000, maxAudible 4000 and max 5000, a value of 1500 gives 0.5,
    /// 3000 gives 1, 4500 gives 0.5 and 6000 gives 0.
    /// </summary>
    static float Audible(EngineSoundParam p, float value)
    {
        if (value < p.min || value > p.max)
            return 0;
        if (value < p.minAudible)
            return Mathf.InverseLerp(p.min, p.minAudible, value);
        if (value <= p.maxAudible)
            return 1;
        return 1 - Mathf.InverseLerp(p.maxAudible, p.max, value);
    }

    /// <summary>
    /// With minAudible 2000 and maxAudible 4000 the middle is 3000, so 4500 plays at pitch 1.5; a
    /// middle of 0 or less keeps pitch 1.
    /// </summary>
    static float Pitch(EngineSoundParam p, float value)
    {
        float middle = (p.minAudible + p.maxAudible) / 2;
        return middle > 0 ? value / middle : 1;
    }
}
