// Stand-in for the Unity engine (not rebuilt): a sound player; no sound is made here.
namespace UnityEngine {
	public class AudioSource : Behaviour {
		public AudioClip clip;
		public bool loop;
		public bool isPlaying { get; private set; }

		public void Play() {
			isPlaying = true;
		}

		public void PlayOneShot(AudioClip oneShot) {
		}
	}
}
