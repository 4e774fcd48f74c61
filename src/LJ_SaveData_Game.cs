using UnityEngine;

/// <summary>
/// The level being played: whether it is a puzzle level, the puzzle page shown, the level chosen
/// and the game state.
/// </summary>
public class LJ_SaveData_Game : MonoBehaviour {

	public bool LJ_Is_Puzzle_Level = false;
	public int LJ_Now_Puzzle = 0;
	public int LJ_Select_Level = 0;
	public GameStates LJ_Game_State = GameStates.beforeGame;

	/// <summary>
	/// Next or previous puzzle page, kept within the three.
	/// </summary>
	public void LJ_Now_Puzzle_Add_Sub_FUN(bool add){
		if(add && LJ_Now_Puzzle < 2)
			LJ_Now_Puzzle++;
		else if(!add && LJ_Now_Puzzle > 0)
			LJ_Now_Puzzle--;
	}

	/// <summary>
	/// Waits for the player to start; true loads the current scene again first.
	/// </summary>
	public void LJ_Start_Game_FUN(bool reload){
		if(reload)
			Application.LoadLevel(Application.loadedLevelName);

		LJ_Game_State = GameStates.waitforPlayer;
	}
}
