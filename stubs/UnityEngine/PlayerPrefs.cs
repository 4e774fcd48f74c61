// Stand-in for the Unity engine (not rebuilt): the save file, kept in memory for the run.
using System.Collections.Generic;

namespace UnityEngine {
	public static class PlayerPrefs {
		internal static readonly Dictionary<string, string> values = new Dictionary<string, string>();

		public static void SetString(string key, string value) {
			values[key] = value;
		}

		public static string GetString(string key) {
			return values.TryGetValue(key, out string value) ? value : "";
		}
	}
}
