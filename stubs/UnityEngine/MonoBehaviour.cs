// Stand-in for the Unity engine (not rebuilt): the base of every script.
using System.Collections;

namespace UnityEngine {
	public class MonoBehaviour : Behaviour {
		// Runs the coroutine through at once: a yielded WWW has already downloaded, a yielded
		// Coroutine has already ended.
		public Coroutine StartCoroutine(IEnumerator routine) {
			while (routine.MoveNext()) { }
			return new Coroutine();
		}
	}
}
