// Stand-in for the Unity engine (not rebuilt): a started coroutine.
namespace UnityEngine {
	public class Coroutine {
	}
}
