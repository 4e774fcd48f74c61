using UnityEngine;

/// <summary>
/// One Facebook user's name, score and photo, kept by id in LJ_SaveData_Player.
/// </summary>
public class Facebook_Data {

	public string name;
	public int score;
	public Texture picture;
}
