using UnityEngine;

public enum ImpactTrigger { None, OnCollisionEnter, OnCollisionExit, OnTriggerEnter, OnTriggerExit }

/// <summary>
/// An impact sound: EngineAudio starts it on its playOn event and stops it on its stopOn event
/// (None for neither), when the other collider's tag is this object's tag.
/// </summary>
public class EngineSourceImpactTrigger : MonoBehaviour
{
    public ImpactTrigger playOn = ImpactTrigger.OnCollisionEnter;
    public ImpactTrigger stopOn = ImpactTrigger.None;

    public void CheckStartEvent(string _tag)
    {
        if (CompareTag(_tag))
            GetComponent<AudioSource>().Play();
    }

    public void CheckStopEvent(string _tag)
    {
        if (CompareTag(_tag))
            GetComponent<AudioSource>().Stop();
    }
}
