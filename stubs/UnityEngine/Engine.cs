// Stand-in for the Unity engine (not rebuilt): the host's side, the frame loop. Each frame calls every
// Awake not yet called, then every Start, then the host's input, then every Update; a level loaded
// during the frame then destroys what DontDestroyOnLoad did not keep and has SceneBuilder build it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public static class Engine {
		public static Action<string> SceneBuilder;
		static readonly HashSet<Component> awoken = new HashSet<Component>(), started = new HashSet<Component>();

		public static void Reset() {
			foreach (GameObject go in GameObject.all.ToArray()) Object.Destroy(go);
			awoken.Clear();
			started.Clear();
			Input.Reset();
			PlayerPrefs.values.Clear();
			Application.loadedLevelName = null;
			Application.levelToLoad = null;
			Application.hasQuit = false;
			Time.timeScale = 1;
		}

		// Runs one frame; true when it loaded a level.
		public static bool Frame(Action input = null) {
			Time.deltaTime = 1f / 60;
			foreach (Component c in Live()) if (awoken.Add(c)) Call(c, "Awake", null);
			foreach (Component c in Live()) if (started.Add(c)) Call(c, "Start", null);
			if (input != null) input();
			foreach (Component c in Live()) Call(c, "Update", null);
			Input.EndFrame();
			string level = Application.levelToLoad;
			if (level == null) return false;
			Application.levelToLoad = null;
			foreach (GameObject go in GameObject.all.ToArray()) if (!go.kept) Object.Destroy(go);
			Application.loadedLevelName = level;
			SceneBuilder(level);
			return true;
		}

		static Component[] Live() {
			return GameObject.all.Where(go => go.activeSelf).SelectMany(go => go.components).ToArray();
		}

		// Calls the component's method if it has one, and logs what it throws, as the engine does.
		internal static bool Call(Component c, string methodName, object value) {
			MethodInfo method = c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method == null) return false;
			if (c.destroyed || !c.gameObject.activeSelf) return true;
			try {
				method.Invoke(c, method.GetParameters().Length == 0 ? null : new[] { value });
			}
			catch (TargetInvocationException e) {
				Debug.LogError(e.InnerException.GetType().Name + ": " + e.InnerException.Message);
			}
			return true;
		}
	}
}
