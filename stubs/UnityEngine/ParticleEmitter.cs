// Stand-in for the Unity engine (not rebuilt): a particle effect; it counts what it emitted.
namespace UnityEngine {
	public class ParticleEmitter : Component {
		public int particleCount { get; private set; }

		public void Emit() {
			particleCount++;
		}
	}
}
