using UnityEngine;

/// <summary>
/// Reaches the sound effects and the music, two components of this same object.
/// </summary>
public class LJ_Music_All : MonoBehaviour {

	public LJ_Sound LJ_Sound_CS = null;
	public LJ_BGM LJ_BGM_CS = null;

	void Awake () {
		LJ_Sound_CS = GetComponent<LJ_Sound>();
		LJ_BGM_CS = GetComponent<LJ_BGM>();
	}
}
