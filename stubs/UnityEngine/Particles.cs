// Stand-in for the engine's particle systems (UnityEngine): they keep their settings and
// whether they play, and count the particles emitted while they live; nothing is simulated or drawn.
using System.Linq;

namespace UnityEngine
{
	public enum ParticleSystemSimulationSpace { Local, World }

	public class ParticleSystem : Component
	{
		bool playing = true;
		public float emissionRate { get; set; } = 10f;
		public ParticleSystemSimulationSpace simulationSpace { get; set; }
		public float startLifetime { get; set; } = 5f;
		public Color startColor { get; set; } = Color.white;
		public bool isPlaying => playing;
		public void Play() { playing = true; }
		public bool isStopped => !playing;
		/// <summary>Emits count particles now; each lives startLifetime seconds.</summary>
		public void Emit(int count) { deaths.RemoveAll(t => t <= Time.time); for (int i = 0; i < count; i++) deaths.Add(Time.time + startLifetime); }
		/// <summary>The particles still alive.</summary>
		public int particleCount => deaths.Count(t => t > Time.time);
		readonly System.Collections.Generic.List<float> deaths = new System.Collections.Generic.List<float>();
	}
}
