/*
 * Drives a set of child EngineAudioSource objects from the engine's load, RPM, speed, throttle,
 * brake and skid values, and plays gear-shift and impact sounds. Init gathers every child source,
 * delta trigger and impact trigger, including inactive ones. It files each sound parameter or
 * trigger into lists keyed by the value it follows, so SetParams passes each value only to the
 * entries that listen to it. SetGear toggles the reverse source and starts shift sounds through
 * the child GearBoxSource, while the physics callbacks forward the other collider's tag to the
 * impact triggers. Init must run, as Awake does, before SetParams, SetGear or any impact event.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class EngineAudio : MonoBehaviour
{
    /// <summary>
    /// Maps load in -1..1 to a crossfade: curve1 rises from 0 to 1 and curve2 falls from 1 to 0, so
    /// at load 0 both give 0.5.
    /// </summary>
    public TwoAnimCurves loadCurves = new TwoAnimCurves(
        AnimationCurve.Linear(-1, 0, 1, 1),
        AnimationCurve.Linear(-1, 1, 1, 0)
    );

    /// <summary>
    /// These curves ease over one side of zero only: curve1 goes from 0 to 1 as load goes from 0 to
    /// 0.5, and curve2 goes from 1 to 0 as load goes from -0.5 to 0.
    /// </summary>
    public TwoAnimCurves halfLoadCurves = new TwoAnimCurves(
        AnimationCurve.EaseInOut(0, 0f, 0.5f, 1),
        AnimationCurve.EaseInOut(-0.5f, 1, 0, 0f)
    );
    

    public float volume = 1;
	public EngineAudioSource reverseSound;
    GearBoxSource gearBoxSource;

    /// <summary>
    /// Gear index that SetGear treats as reverse; only this index enables reverseSound.
    /// </summary>
    private const int REVERSE_GEAR = 0;

    List<EngineAudioSource> sources;

    /// <summary>
    /// Load curves keyed by RevSoundType and filled in Init; None maps to a flat curve at 1.
    /// </summary>
    public Dictionary<RevSoundType, AnimationCurve> curveDict;
    /// <summary>
    /// Sound parameters grouped by the engine value they follow, with one dictionary per affected
    /// property. Init adds all five dependency keys up front, so the lookups in SetParams always
    /// find a list.
    /// </summary>
    Dictionary<SoundDependency, List<EngineSoundParam>> volumeDict;
    Dictionary<SoundDependency, List<EngineSoundParam>> pitchDict;
    Dictionary<SoundDependency, List<EngineSoundParam>> volumePitchDict;

    /// <summary>
    /// Delta triggers keyed by dependency; this is the only table that has a Load key.
    /// </summary>
    Dictionary<SoundTriggerDependency, List<EngineSourceDeltaTrigger>> sourceDeltaTriggersDict;

    Dictionary<ImpactTrigger, List<EngineSourceImpactTrigger>> sourceImpactTriggersDict;      //For Sound Start Triggers
    Dictionary<ImpactTrigger, List<EngineSourceImpactTrigger>> sourceImpactStopDict;         //For Sound Stop Triggers
    /// <summary>
    /// Last gear passed to SetGear. It starts at 1, so an initial SetGear(0) plays the downshift
    /// sound.
    /// </summary>
    int gear = 1;
    

    void Awake()
    {
        Init();
    }

    public void Init()
    {
        gearBoxSource = GetComponentInChildren<GearBoxSource>();

        curveDict = new Dictionary<RevSoundType, AnimationCurve>();
        curveDict.Add(RevSoundType.None, AnimationCurve.Linear(0, 1, 1, 1));
        curveDict.Add(RevSoundType.OnLoad, loadCurves.curve1);
        curveDict.Add(RevSoundType.OffLoad, loadCurves.curve2);
        curveDict.Add(RevSoundType.HalfOnLoad, halfLoadCurves.curve1);
        curveDict.Add(RevSoundType.HalfOffLoad, halfLoadCurves.curve2);

        #region Init DICTS

        volumeDict = new Dictionary<SoundDependency, List<EngineSoundParam>>();
        volumeDict.Add(SoundDependency.RPM, new List<EngineSoundParam>());
        volumeDict.Add(SoundDependency.Speed, new List<EngineSoundParam>());
        volumeDict.Add(SoundDependency.Accel, new List<EngineSoundParam>());
        volumeDict.Add(SoundDependency.Brake, new List<EngineSoundParam>());
        volumeDict.Add(SoundDependency.Skid, new List<EngineSoundParam>());

        pitchDict = new Dictionary<SoundDependency, List<EngineSoundParam>>();
        pitchDict.Add(SoundDependency.RPM, new List<EngineSoundParam>());
        pitchDict.Add(SoundDependency.Speed, new List<EngineSoundParam>());
        pitchDict.Add(SoundDependency.Accel, new List<EngineSoundParam>());
        pitchDict.Add(SoundDependency.Brake, new List<EngineSoundParam>());
        pitchDict.Add(SoundDependency.Skid, new List<EngineSoundParam>());

        volumePitchDict = new Dictionary<SoundDependency, List<EngineSoundParam>>();
        volumePitchDict.Add(SoundDependency.RPM, new List<EngineSoundParam>());
        volumePitchDict.Add(SoundDependency.Speed, new List<EngineSoundParam>());
        volumePitchDict.Add(SoundDependency.Accel, new List<EngineSoundParam>());
        volumePitchDict.Add(SoundDependency.Brake, new List<EngineSoundParam>());
        volumePitchDict.Add(SoundDependency.Skid, new List<EngineSoundParam>());

        sourceDeltaTriggersDict = new Dictionary<SoundTriggerDependency, List<EngineSourceDeltaTrigger>>();
        sourceDeltaTriggersDict.Add(SoundTriggerDependency.RPM, new List<EngineSourceDeltaTrigger>());
        sourceDeltaTriggersDict.Add(SoundTriggerDependency.Speed, new List<EngineSourceDeltaTrigger>());
        sourceDeltaTriggersDict.Add(SoundTriggerDependency.Accel, new List<EngineSourceDeltaTrigger>());
        sourceDeltaTriggersDict.Add(SoundTriggerDependency.Brake, new List<EngineSourceDeltaTrigger>());
        sourceDeltaTriggersDict.Add(SoundTriggerDependency.Skid, new List<EngineSourceDeltaTrigger>());
        sourceDeltaTriggersDict.Add(SoundTriggerDependency.Load, new List<EngineSourceDeltaTrigger>());

        sourceImpactTriggersDict = new Dictionary<ImpactTrigger, List<EngineSourceImpactTrigger>>();
        sourceImpactTriggersDict.Add(ImpactTrigger.OnCollisionEnter, new List<EngineSourceImpactTrigger>());
        sourceImpactTriggersDict.Add(ImpactTrigger.OnCollisionExit, new List<EngineSourceImpactTrigger>());
        sourceImpactTriggersDict.Add(ImpactTrigger.OnTriggerEnter, new List<EngineSourceImpactTrigger>());
        sourceImpactTriggersDict.Add(ImpactTrigger.OnTriggerExit, new List<EngineSourceImpactTrigger>());

        sourceImpactStopDict = new Dictionary<ImpactTrigger, List<EngineSourceImpactTrigger>>();
        sourceImpactStopDict.Add(ImpactTrigger.OnCollisionEnter, new List<EngineSourceImpactTrigger>());
        sourceImpactStopDict.Add(ImpactTrigger.OnCollisionExit, new List<EngineSourceImpactTrigger>());
        sourceImpactStopDict.Add(ImpactTrigger.OnTriggerEnter, new List<EngineSourceImpactTrigger>());
        sourceImpactStopDict.Add(ImpactTrigger.OnTriggerExit, new List<EngineSourceImpactTrigger>());


        #endregion

        // Passing true includes inactive children, so a source that is disabled at start is still
        // registered.
        sources = new List<EngineAudioSource>(GetComponentsInChildren<EngineAudioSource>(true));
        var triggers = new List<EngineSourceDeltaTrigger>(GetComponentsInChildren<EngineSourceDeltaTrigger>(true));
        var impactTriggers = new List<EngineSourceImpactTrigger>(GetComponentsInChildren<EngineSourceImpactTrigger>(true));

        // Every source gets Init(this) before its soundParams are read below.
        for (int i = 0; i < sources.Count; i++)
        {
            sources[i].Init(this);
        }

        for (int i = 0; i < sources.Count; i++)
        {
            for (int j = 0; j < sources[i].soundParams.Count; j++)
            {
                // Each param goes to the table for the property it drives; a param value outside
                // these three cases is not filed and is never updated.
                switch (sources[i].soundParams[j].param)
                {
                    case SoundParam.Volume:
                        AddToDict(volumeDict, sources[i].soundParams[j]);
                        break;
                    case SoundParam.PitchAndVolume:
                        AddToDict(volumePitchDict, sources[i].soundParams[j]);
                        break;
                    case SoundParam.Pitch:
                        AddToDict(pitchDict, sources[i].soundParams[j]);
                        break;
                }
            }
        }

        for (int i = 0; i < triggers.Count; i++)
        {
            // The indexer throws KeyNotFoundException if a trigger's dependency is not one of the
            // six keys added above.
            sourceDeltaTriggersDict[triggers[i].dependency].Add(triggers[i]);
            triggers[i].Init();
        }

        for (int i = 0; i < impactTriggers.Count; i++)
        {
            // None means no event. A trigger with both playOn and stopOn set sits in both tables
            // and receives both kinds of event.
            if (impactTriggers[i].playOn != ImpactTrigger.None)
                sourceImpactTriggersDict[impactTriggers[i].playOn].Add(impactTriggers[i]);
            if (impactTriggers[i].stopOn != ImpactTrigger.None)
                sourceImpactStopDict[impactTriggers[i].stopOn].Add(impactTriggers[i]);
        }


    }

    public void SetParams(float _load, float _rpm, float _speed, float _accel, float _brake, float _skid)
    {
        for (int i = 0; i < sources.Count; i++)
        {
            // Load goes straight to every source on each call, before the table-driven updates.
            sources[i].SetLoad(_load);
        }

        if(volumeDict.Count > 0)
        {
            // Each call passes the raw value to every calculator registered under that dependency.
            // The volume table runs first, then pitch, then combined pitch and volume.
            MultyParamCalc(volumeDict[SoundDependency.RPM], _rpm);
            MultyParamCalc(volumeDict[SoundDependency.Speed], _speed);
            MultyParamCalc(volumeDict[SoundDependency.Accel], _accel);
            MultyParamCalc(volumeDict[SoundDependency.Brake], _brake);
            MultyParamCalc(volumeDict[SoundDependency.Skid], _skid);
        }


        if (pitchDict.Count > 0)
        {
            MultyParamCalc(pitchDict[SoundDependency.RPM], _rpm);
            MultyParamCalc(pitchDict[SoundDependency.Speed], _speed);
            MultyParamCalc(pitchDict[SoundDependency.Accel], _accel);
            MultyParamCalc(pitchDict[SoundDependency.Brake], _brake);
            MultyParamCalc(pitchDict[SoundDependency.Skid], _skid);
        }


        if (volumePitchDict.Count > 0)
        {
            MultyParamCalc(volumePitchDict[SoundDependency.RPM], _rpm);
            MultyParamCalc(volumePitchDict[SoundDependency.Speed], _speed);
            MultyParamCalc(volumePitchDict[SoundDependency.Accel], _accel);
            MultyParamCalc(volumePitchDict[SoundDependency.Brake], _brake);
            MultyParamCalc(volumePitchDict[SoundDependency.Skid], _skid);
        }

        if(sourceDeltaTriggersDict.Count > 0)
        {
            // Delta triggers get the same raw values, and the Load triggers get the load passed
            // in.
            MultyParamSet(sourceDeltaTriggersDict[SoundTriggerDependency.RPM], _rpm);
            MultyParamSet(sourceDeltaTriggersDict[SoundTriggerDependency.Speed], _speed);
            MultyParamSet(sourceDeltaTriggersDict[SoundTriggerDependency.Accel], _accel);
            MultyParamSet(sourceDeltaTriggersDict[SoundTriggerDependency.Brake], _brake);
            MultyParamSet(sourceDeltaTriggersDict[SoundTriggerDependency.Skid], _skid);
            MultyParamSet(sourceDeltaTriggersDict[SoundTriggerDependency.Load], _load);
        }

    }

    public void SetGear(int _gear)
    {
        // The reverse source is switched on only for gear 0 and off for every other gear.
        if (_gear == REVERSE_GEAR)
            SetReverseGearSource(true);
        else if(_gear != REVERSE_GEAR)
            SetReverseGearSource(false);

		// The shift sound depends only on direction relative to the previous call, so repeating
		// the same gear plays nothing.
		if (_gear > gear)
			PlayGearUp();
		else if (_gear < gear)
			PlayGearDown();

        gear = _gear;
	}

	public void PlayGearUp() {
        gearBoxSource.PlayUP ();
	}

	public void PlayGearDown() {
        gearBoxSource.PlayDown();
    }

    public void SetReverseGearSource(bool _active)
    {
        // With no reverseSound assigned, gear changes skip the toggle.
        if(reverseSound != null)
            reverseSound.gameObject.SetActive(_active);
    }


    void AddToDict(Dictionary<SoundDependency, List<EngineSoundParam>> _dict, EngineSoundParam _engineSoundParam)
    {
        // The key is added if missing, and a param already in the list is skipped, so each param
        // appears at most once per dependency.
        if (!_dict.ContainsKey(_engineSoundParam.dependency))
            { _dict.Add(_engineSoundParam.dependency, new List<EngineSoundParam>()); }

        if (!_dict[_engineSoundParam.dependency].Contains(_engineSoundParam))
            _dict[_engineSoundParam.dependency].Add(_engineSoundParam);
    }

    void MultyParamCalc(List<EngineSoundParam> paramList, float _value)
    {
        if (paramList.Count > 0)
            for (int i = 0; i < paramList.Count; i++)
            {
                paramList[i].calcultor.Invoke(_value);
            }
            
    }

    void MultyParamSet(List<EngineSourceDeltaTrigger> _sources, float _value)
    {
        for (int i = 0; i < _sources.Count; i++)
        {
            _sources[i].SetParam( _value);
        }
    }

   

    /// <summary>
    /// The 3D and 2D callbacks map to the same ImpactTrigger, and each event goes to both the start
    /// and stop tables with the other collider's tag. Each trigger then applies its own check to
    /// that tag.
    /// </summary>
    void OnCollisionEnter(Collision collision)
    {
        SendImpactStartEvent(ImpactTrigger.OnCollisionEnter, collision.collider.tag);
        SendImpactStopEvent(ImpactTrigger.OnCollisionEnter, collision.collider.tag);
    }

    void OnCollisionEnter2D(Collision2D collision)
    {
        SendImpactStartEvent(ImpactTrigger.OnCollisionEnter, collision.collider.tag);
        SendImpactStopEvent(ImpactTrigger.OnCollisionEnter, collision.collider.tag);
    }

    void OnCollisionExit(Collision collision)
    {
        SendImpactStartEvent(ImpactTrigger.OnCollisionExit, collision.collider.tag);
        SendImpactStopEvent(ImpactTrigger.OnCollisionExit, collision.collider.tag);
    }

    void OnCollisionExit2D(Collision2D collision)
    {
        SendImpactStartEvent(ImpactTrigger.OnCollisionExit, collision.collider.tag);
        SendImpactStopEvent(ImpactTrigger.OnCollisionExit, collision.collider.tag);
    }

    void OnTriggerEnter(Collider other)
    {
        SendImpactStartEvent(ImpactTrigger.OnTriggerEnter, other.tag);
        SendImpactStopEvent(ImpactTrigger.OnTriggerEnter, other.tag);
    }

    void OnTriggerEnter2D(Collider2D other)
    {
        SendImpactStartEvent(ImpactTrigger.OnTriggerEnter, other.tag);
        SendImpactStopEvent(ImpactTrigger.OnTriggerEnter, other.tag);
    }

    void OnTriggerExit(Collider other)
    {
        SendImpactStartEvent(ImpactTrigger.OnTriggerExit, other.tag);
        SendImpactStopEvent(ImpactTrigger.OnTriggerExit, other.tag);
    }

    void OnTriggerExit2D(Collider2D other)
    {
        SendImpactStartEvent(ImpactTrigger.OnTriggerExit, other.tag);
        SendImpactStopEvent(ImpactTrigger.OnTriggerExit, other.tag);
    }

    /// <summary>
    /// Public so impacts can be raised without physics, as EngineSimulator does. _eventType must be
    /// one of the four keys added in Init; ImpactTrigger.None is not a key, so the lookup throws.
    /// </summary>
    public void SendImpactStartEvent(ImpactTrigger _eventType, string _tag)
    {
        for (int i = 0; i < sourceImpactTriggersDict[_eventType].Count; i++)
        {
            sourceImpactTriggersDict[_eventType][i].CheckStartEvent( _tag);
        }
    }

    public void SendImpactStopEvent(ImpactTrigger _eventType, string _tag)
    {
        for (int i = 0; i < sourceImpactStopDict[_eventType].Count; i++)
        {
            sourceImpactStopDict[_eventType][i].CheckStopEvent( _tag);
        }
    }

}
