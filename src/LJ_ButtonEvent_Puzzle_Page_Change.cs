/*
 * Steps the puzzle page forward or back on a released click: the save data adjusts the current
 * puzzle according to LJ_Is_Add, then the common UI redraws the puzzle view.
 */
using UnityEngine;

public class LJ_ButtonEvent_Puzzle_Page_Change : MonoBehaviour {
    private LJ_SaveData_Game lj_SaveData_Game_CS;
    private LJ_Common_UI lj_Common_UI_CS;

    public bool LJ_Is_Add;

    void Start() {
        //綁定通用UI控制腳本
        if (GameObject.Find("Common_UI"))
            lj_Common_UI_CS = GameObject.Find("Common_UI").GetComponent<LJ_Common_UI>();

        //綁定數據腳本控制中心
        if (GameObject.Find("LJ_SaveData"))
            lj_SaveData_Game_CS = GameObject.Find("LJ_SaveData").GetComponent<LJ_SaveData_Game>();
    }

    void OnMouseUpAsButton() {
        lj_SaveData_Game_CS.LJ_Now_Puzzle_Add_Sub_FUN(LJ_Is_Add);
        // The redraw runs after the change, so it reflects the new puzzle.
        lj_Common_UI_CS.LJ_Show_Puzzle_UI_FUN();
    }
}
