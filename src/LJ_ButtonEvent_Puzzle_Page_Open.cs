/*
 * Shows the puzzle view through the common UI, found by name in Start, when a click is released
 * over this object's collider.
 */
using UnityEngine;

public class LJ_ButtonEvent_Puzzle_Page_Open : MonoBehaviour {
    private LJ_Common_UI lj_Common_UI_CS;
    private LJ_SaveData_Game lj_SaveData_Game_CS;

	void Start () {
        //綁定通用UI控制腳本
        if (GameObject.Find("Common_UI"))
            lj_Common_UI_CS = GameObject.Find("Common_UI").GetComponent<LJ_Common_UI>();

        //綁定數據腳本控制中心
        if (GameObject.Find("LJ_SaveData"))
            lj_SaveData_Game_CS = GameObject.Find("LJ_SaveData").GetComponent<LJ_SaveData_Game>();
	}

    void OnMouseUpAsButton(){
        // The Common_UI object must exist at Start, because this reference is used without a null
        // check.
        lj_Common_UI_CS.LJ_Show_Puzzle_UI_FUN();
    }
}
