// Stand-in for the Unity engine (not rebuilt): plays an animation state; the host reads which.
namespace UnityEngine {
	public class Animator : Behaviour {
		public string playingState { get; private set; }

		public void Play(string stateName) {
			playingState = stateName;
		}
	}
}
