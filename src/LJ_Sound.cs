using UnityEngine;

/// <summary>
/// Plays a sound effect once, from a clip per Sound_Enum value.
/// </summary>
public class LJ_Sound : MonoBehaviour {

	public AudioClip[] LJ_Sound_Clips = null;
	public AudioSource LJ_AudioSource = null;

	public void LJ_Play_FUN(Sound_Enum sound){
		LJ_AudioSource.PlayOneShot(LJ_Sound_Clips[(int)sound]);
	}
}
