// Stand-in for the Unity engine (not rebuilt): the keys the scripts read.
namespace UnityEngine {
	public enum KeyCode {
		Escape,
		Mouse0
	}
}
