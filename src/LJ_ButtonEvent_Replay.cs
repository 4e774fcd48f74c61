/*
 * Handles a replay button. After the button sound, a puzzle level returns to the puzzle view; any
 * other level has the scene control center prepare a replay and the common UI open the level
 * confirmation page. UI and save data are found by name in Start, while the control center is
 * assigned in the Inspector.
 */
using UnityEngine;

public class LJ_ButtonEvent_Replay : MonoBehaviour {
    public LJ_Scene_Control_Center LJ_Scene_Control_Center_CS;
    private LJ_Common_UI lj_Common_UI_CS;
    private LJ_SaveData_Game lj_SaveData_Game_CS;
    private LJ_Music_All lj_Music_All_CS;

    void Start() {
        //綁定音樂腳本控制中心
        if (GameObject.Find("LJ_Music_All"))
            lj_Music_All_CS = GameObject.Find("LJ_Music_All").GetComponent<LJ_Music_All>();

        //綁定通用UI控制腳本
        if (GameObject.Find("Common_UI"))
            lj_Common_UI_CS = GameObject.Find("Common_UI").GetComponent<LJ_Common_UI>();

        //綁定數據腳本控制中心
        if (GameObject.Find("LJ_SaveData"))
            lj_SaveData_Game_CS = GameObject.Find("LJ_SaveData").GetComponent<LJ_SaveData_Game>();
    }

    void OnMouseUpAsButton() {
        //按鈕音效
        if (lj_Music_All_CS != null)
            lj_Music_All_CS.LJ_Sound_CS.LJ_Play_FUN(Sound_Enum.Button_Touch);

        // Both the save data and the UI references are used without null checks, so their named
        // objects must exist at Start.
        if (lj_SaveData_Game_CS.LJ_Is_Puzzle_Level)
            lj_Common_UI_CS.LJ_Show_Puzzle_UI_FUN();
        else {
            LJ_Scene_Control_Center_CS.LJ_Change_ReplayLevel_FUN();
            lj_Common_UI_CS.LJ_Show_Common_Page_FUN(Common_Page.Level_Sure);
        }
    }
}
