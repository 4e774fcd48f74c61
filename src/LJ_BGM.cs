using UnityEngine;

/// <summary>
/// Plays a music track in a loop, from a clip per BGM_Enum value.
/// </summary>
public class LJ_BGM : MonoBehaviour {

	public AudioClip[] LJ_BGM_Clips = null;
	public AudioSource LJ_AudioSource = null;

	public void LJ_Play_FUN(BGM_Enum bgm){
		LJ_AudioSource.clip = LJ_BGM_Clips[(int)bgm];
		LJ_AudioSource.loop = true;
		LJ_AudioSource.Play();
	}
}
