using System;
using UnityEngine;

/// <summary>A pair of curves, such as the on-load and off-load gains of EngineAudio.</summary>
[Serializable]
public class TwoAnimCurves
{
    public AnimationCurve curve1;
    public AnimationCurve curve2;

    public TwoAnimCurves(AnimationCurve _curve1, AnimationCurve _curve2)
    {
        curve1 = _curve1;
        curve2 = _curve2;
    }
}
