// Plays the game through the start in example/, as a player types commands; the engine's state is one
// per process, so the tests run one at a time.
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Play {
	public static Host Start(params string[] commands) {
		Host host = new Host();
		Do(host, commands);
		return host;
	}

	public static void Do(Host host, params string[] commands) {
		foreach (string command in commands) host.Do(command);
	}

	public static bool Shown(string name) {
		return GameObject.Find(name) != null;
	}

	public static string Text(string name) {
		return GameObject.Find(name).GetComponent<TextMesh>().text;
	}

	public static T Save<T>() where T : Component {
		return GameObject.Find("LJ_SaveData").GetComponent<T>();
	}

	public static LJ_Common_UI Common() {
		return GameObject.Find("Common_UI").GetComponent<LJ_Common_UI>();
	}
}
