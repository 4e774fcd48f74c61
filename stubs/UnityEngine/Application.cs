// Stand-in for the Unity engine (not rebuilt): scene loading, which takes effect at the end of the
// frame, and quitting, which is recorded in hasQuit for the host.
namespace UnityEngine {
	public static class Application {
		public static string loadedLevelName { get; internal set; }
		public static bool hasQuit { get; internal set; }
		internal static string levelToLoad;

		public static void LoadLevel(string name) {
			levelToLoad = name;
		}

		public static void Quit() {
			hasQuit = true;
		}
	}
}
