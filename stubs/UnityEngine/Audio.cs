// Stand-in for the engine's audio (UnityEngine): AudioSource keeps its state (playing, volume,
// pitch); no sound is made.
namespace UnityEngine
{
	public class AudioClip : Object
	{
		public float length = 1f;
	}

	public class AudioSource : Behaviour
	{
		float started = -1;
		public AudioClip clip { get; set; }
		public float volume { get; set; } = 1f;
		public float pitch { get; set; } = 1f;
		public bool loop { get; set; }
		/// <summary>Counts the sounds that Play started, so a host can tell that a sound was started.</summary>
		public int PlayCount { get; private set; }

		public bool isPlaying => started >= 0 && clip != null && (loop || Time.time - started < clip.length);
		/// <summary>With no clip, plays nothing.</summary>
		public void Play() { if (clip == null) return; started = Time.time; PlayCount++; }
		public void Stop() { started = -1; }

		/// <summary>Plays a clip on a new "One shot audio" object at the point, which goes when the clip ends.</summary>
		public static void PlayClipAtPoint(AudioClip clip, Vector3 position)
		{
			var g = new GameObject("One shot audio");
			g.transform.position = position;
			AudioSource s = g.AddComponent<AudioSource>();
			s.clip = clip;
			s.Play();
			Destroy(g, clip == null ? 0f : clip.length);
		}
	}
}
