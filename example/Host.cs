// The start: does the engine's part. It builds the persistent objects, starts on Logo, turns each
// typed command into a frame of input, and tells what a player would see.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;

/// <summary>
/// Drives the game from text commands: each Do call runs whole frames, then describes the scene. An
/// unknown command, object, key or scene answers with a message and runs no frame.
/// </summary>
public class Host {
	/// <summary>
	/// The resets come first so each Host starts from empty engine and Facebook state. The scene
	/// builder is handed over before any level loads, and the persistent objects exist before
	/// Logo's.
	/// </summary>
	public Host() {
		Engine.Reset();
		FB.Reset();
		Engine.SceneBuilder = Scenes.Build;
		Scenes.BuildPersistent();
		Application.LoadLevel("Logo");
		Run(null);
	}

	// Runs a frame with that input, then the frames of each level it loads.
	static void Run(Action input) {
		// Only the first frame gets the input; the loop goes on while Engine.Frame returns true.
		bool loaded = Engine.Frame(input);
		while (loaded) loaded = Engine.Frame();
	}

	/// <summary>
	/// Splitting drops empty words, so "tap  Back" reads as two words. A missing word or a bad
	/// number is answered as unreadable.
	/// </summary>
	public string Do(string line) {
		string[] w = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		try {
			switch (w[0]) {
				case "tap":
				case "send":
					GameObject go = GameObject.Find(w[1]);
					if (go == null) return "No object named " + w[1] + " is shown.";
					// A tap sends OnMouseUpAsButton. "send Name Message 3" sends Message with 3,
					// or with null when no number follows.
					if (w[0] == "tap") Run(() => go.SendMessage("OnMouseUpAsButton"));
					else Run(() => go.SendMessage(w[2], w.Length > 3 ? int.Parse(w[3]) : null));
					break;
				case "key":
					if (w[1] != "escape") return "Unknown key: " + w[1];
					// Escape is held for exactly one Run, including the frames of any level it
					// loads.
					Input.Press(KeyCode.Escape);
					Run(null);
					Input.Release(KeyCode.Escape);
					break;
				case "press":
				case "move":
					// Invariant culture parses "12.5" the same in any locale. Move only places the
					// pointer; press also holds the left button until a release command.
					Input.mousePosition = new Vector3(float.Parse(w[1], CultureInfo.InvariantCulture), float.Parse(w[2], CultureInfo.InvariantCulture), 0);
					if (w[0] == "press") Input.Press(KeyCode.Mouse0);
					Run(null);
					break;
				case "release":
					Input.Release(KeyCode.Mouse0);
					Run(null);
					break;
				case "frames":
					// "frames 3" runs three times; zero or a negative count runs none.
					for (int i = int.Parse(w[1]); i > 0; i--) Run(null);
					break;
				case "load":
					if (!Scenes.Names.Contains(w[1])) return "Unknown scene: " + w[1];
					Application.LoadLevel(w[1]);
					Run(null);
					break;
				case "account":
					FB.SetAccount(w[1], w[2], w[3]);
					break;
				default:
					return "Unknown command: " + line;
			}
		}
		catch (Exception e) when (e is IndexOutOfRangeException || e is FormatException) {
			return "Cannot read: " + line;
		}
		return View();
	}

	// What a player would see now.
	public static string View() {
		// Needs the persistent objects from Scenes.BuildPersistent; only Map_All is checked first.
		LJ_Common_UI common = GameObject.Find("Common_UI").GetComponent<LJ_Common_UI>();
		GameObject save = GameObject.Find("LJ_SaveData");
		List<string> lines = new List<string> { "scene: " + Application.loadedLevelName };
		lines.Add("pages: " + Shown(common.LJ_Common_Page_GOS.Append(common.LJ_UI_Mask_GO)));
		lines.Add("tips: " + Shown(common.LJ_Tip_Page_GOS));
		foreach (TextMesh text in UnityEngine.Object.FindObjectsOfType<TextMesh>().Where(t => !string.IsNullOrEmpty(t.text)))
			lines.Add(text.name + ": " + text.text);
		foreach (MeshRenderer r in UnityEngine.Object.FindObjectsOfType<MeshRenderer>())
			lines.Add(r.name + ": " + (r.enabled ? "shown" : "hidden") + (r.material.mainTexture ? ", picture " + r.material.mainTexture.name : "") + (r.material.color.a == 0 ? ", clear" : ""));
		foreach (Animator a in UnityEngine.Object.FindObjectsOfType<Animator>())
			lines.Add(a.name + ": " + (a.playingState ?? "still"));
		lines.Add("banner: " + (save.GetComponent<LJ_Admob_Banner>().LJ_Banner.IsShown ? "shown" : "hidden") + ", full-screen ads seen: " + save.GetComponent<LJ_Admob_Interstitial>().LJ_Interstitial.ShowCount);
		AudioSource music = GameObject.Find("LJ_Music_All").GetComponent<LJ_BGM>().LJ_AudioSource;
		lines.Add("music: " + (music.isPlaying ? music.clip.name : "none"));
		lines.Add("facebook: " + (FB.IsLoggedIn ? "logged in" : "logged out"));
		if (GameObject.Find("Map_All")) lines.Add("map: " + GameObject.Find("Map_All").transform.localPosition);
		Transform touch = GameObject.Find("Touch_Effect").transform;
		lines.Add("touch effect: " + touch.position + ", bursts " + touch.GetComponent<ParticleEmitter>().particleCount);
		lines.Add("quit: " + (Application.hasQuit ? "yes" : "no"));
		return string.Join(Environment.NewLine, lines);
	}

	/// <summary>
	/// Names of the objects whose own active flag is set, in the given order; the string is empty
	/// when none is.
	/// </summary>
	static string Shown(IEnumerable<GameObject> gos) {
		return string.Join(", ", gos.Where(go => go.activeSelf).Select(go => go.name));
	}
}
