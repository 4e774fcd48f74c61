using UnityEngine;

/// <summary>
/// A level scene's number and puzzle flag, handed to LJ_SaveData_Game.
/// </summary>
public class LJ_Scene_Control_Center : MonoBehaviour {

	public int LJ_Level = 1;
	public bool LJ_Is_Puzzle_Level = false;

	LJ_SaveData_Game lj_SaveData_Game_CS;

	void Start () {
		if(GameObject.Find("LJ_SaveData")){
			lj_SaveData_Game_CS = GameObject.Find("LJ_SaveData").GetComponent<LJ_SaveData_Game>();
			lj_SaveData_Game_CS.LJ_Is_Puzzle_Level = LJ_Is_Puzzle_Level;
		}
	}

	public void LJ_Change_ReplayLevel_FUN(){
		lj_SaveData_Game_CS.LJ_Select_Level = LJ_Level;
	}
}
