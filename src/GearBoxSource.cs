/*
 * Plays the upshift or downshift clip, setting its volume from the parent EngineAudio's volume at
 * each play.
 */
using UnityEngine;

public class GearBoxSource : MonoBehaviour
{
    EngineAudio engineAudio;

    public AudioSource gearUP;
    public AudioSource gearDown;

    void Awake()
    {
        engineAudio = GetComponentInParent<EngineAudio>();
    }

    public void PlayUP()
    {
        gearUP.volume = engineAudio.volume;
        gearUP.Play();
    }

    public void PlayDown()
    {
        gearDown.volume = engineAudio.volume;
        gearDown.Play();
    }
}
