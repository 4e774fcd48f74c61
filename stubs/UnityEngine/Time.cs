// Stand-in for the Unity engine (not rebuilt): frame time, set for each frame.
namespace UnityEngine {
	public static class Time {
		public static float deltaTime { get; internal set; }
		public static float timeScale = 1;
	}
}
