/*
 * Runs in the editor, and in play mode only when activeOnPlay is set. It lays out the RPM ranges
 * of the child EngineAudioSource objects evenly between minRpm and maxRpm, writing min,
 * minAudible, maxAudible and max into each source's parameter at paramIndex.
 */
using System.Collections.Generic;
using UnityEngine;
[ExecuteInEditMode]
public class SourceCollibrate_EDITOR : MonoBehaviour
{
    public float audiableRange = 200;
    public int firstSmooth = 500;
    public int lastSmooth = 2000;

    public int minRpm = 1100;
    public int maxRpm = 9000;

    public bool activeOnPlay;

    public int paramIndex;

    public List<EngineAudioSource> sources = new List<EngineAudioSource>();

    float min, max, minA, maxA, smooth;

    float startToEnd
    {
        get
        {
            return maxRpm - minRpm;
        }
    }

    float stepRange
    {
        get
        {
            return startToEnd / sources.Count;
        }
    }


    public void Awake()
    {
        sources = new List<EngineAudioSource>(GetComponentsInChildren<EngineAudioSource>());
    }

    public void Update()
    {
        if (Application.isPlaying && !activeOnPlay)
            return;

        SetUp();
    }


    public void SetUp()
    {
        for (int i = 0; i < sources.Count; i++)
        {
            smooth = stepRange - audiableRange;


            // Example with 1100..9000 and four sources: stepRange is 1975 and smooth is 1775, so
            // source 1 gets 3075, 4850, 5050 and 6825. The first source fades in over firstSmooth
            // instead, and the last extends maxAudible by lastSmooth and uses that value as max.
            min = minRpm + stepRange * i;
            minA = min + (i == 0 ? firstSmooth: smooth);
            maxA = min + smooth + audiableRange + (i == sources.Count - 1 ? lastSmooth:0);
            max = maxA + (i == sources.Count - 1 ? 0 : smooth);

            sources[i].soundParams[paramIndex].min = min;
            sources[i].soundParams[paramIndex].minAudible = minA;
            sources[i].soundParams[paramIndex].maxAudible = maxA;
            sources[i].soundParams[paramIndex].max = max;

        }
    }

}
