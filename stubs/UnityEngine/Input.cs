// Stand-in for the Unity engine (not rebuilt): keys and the mouse or finger, from a state that the
// host sets for each frame with Press and Release.
using System;
using System.Collections.Generic;

namespace UnityEngine {
	public static class Input {
		public static Vector3 mousePosition;
		static readonly HashSet<KeyCode> held = new HashSet<KeyCode>(), down = new HashSet<KeyCode>(), up = new HashSet<KeyCode>();

		public static bool GetKey(KeyCode key) { return held.Contains(key); }
		public static bool GetKey(string name) { return GetKey(Enum.Parse<KeyCode>(name, true)); }
		public static bool GetKeyDown(KeyCode key) { return down.Contains(key); }
		public static bool GetMouseButtonDown(int button) { return button == 0 && down.Contains(KeyCode.Mouse0); }
		public static bool GetMouseButtonUp(int button) { return button == 0 && up.Contains(KeyCode.Mouse0); }

		public static void Press(KeyCode key) {
			held.Add(key);
			down.Add(key);
		}

		public static void Release(KeyCode key) {
			held.Remove(key);
			up.Add(key);
		}

		internal static void EndFrame() {
			down.Clear();
			up.Clear();
		}

		internal static void Reset() {
			held.Clear();
			EndFrame();
			mousePosition = Vector3.zero;
		}
	}
}
