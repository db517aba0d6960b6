// Stand-in for the engine's particle systems (UnityEngine): they keep their settings and
// whether they play; nothing is simulated or drawn.
namespace UnityEngine
{
	public enum ParticleSystemSimulationSpace { Local, World }

	public class ParticleSystem : Component
	{
		bool playing = true;
		public float emissionRate { get; set; } = 10f;
		public bool enableEmission { get; set; } = true;
		public ParticleSystemSimulationSpace simulationSpace { get; set; }
		public float startLifetime { get; set; } = 5f;
		public Color startColor { get; set; } = Color.white;
		public bool isPlaying => playing;
		public void Play() { playing = true; }
		public void Stop() { playing = false; }
		public void Emit(int count) { }
	}
}
