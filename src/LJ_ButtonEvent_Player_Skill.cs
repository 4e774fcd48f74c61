/*
 * Toggles one of three purchasable player skills, picked by LJ_Buy_Type, when a click is released
 * over this object's collider, then shows or hides this object's renderer to match the skill's new
 * state. Turning a skill on needs a positive owned count in the store data, while turning it off
 * always succeeds. Player and store data come from the LJ_SaveData object found in Start.
 */
using UnityEngine;

public class LJ_ButtonEvent_Player_Skill : MonoBehaviour {
    public LJ_Common_UI LJ_Common_UI_CS;
    public BuyItem_Type LJ_Buy_Type;
    /// <summary>
    /// Holds the last computed state. A LJ_Buy_Type outside the three handled cases leaves it
    /// unchanged (false before any match), so the renderer keeps its previous visibility.
    /// </summary>
    private bool lj_Switch_BOO;

    private LJ_SaveData_Player lj_SaveData_Player_CS;
    private LJ_SaveData_Store lj_SaveData_Store_CS;
    private LJ_Music_All lj_Music_All_CS;

    void Start() {
        //綁定音樂腳本控制中心
        if (GameObject.Find("LJ_Music_All"))
            lj_Music_All_CS = GameObject.Find("LJ_Music_All").GetComponent<LJ_Music_All>();

        //綁定數據腳本控制中心
        if (GameObject.Find("LJ_SaveData")) {
            // Both components are used on click without null checks, so LJ_SaveData must carry
            // them.
            lj_SaveData_Player_CS = GameObject.Find("LJ_SaveData").GetComponent<LJ_SaveData_Player>();
            lj_SaveData_Store_CS = GameObject.Find("LJ_SaveData").GetComponent<LJ_SaveData_Store>();
        }
    }

    void OnMouseUpAsButton() {
        //按鈕音效
        if (lj_Music_All_CS != null)
            lj_Music_All_CS.LJ_Sound_CS.LJ_Play_FUN(Sound_Enum.Button_Touch);
        
        // Every case follows one pattern: a skill that is on goes off unconditionally, and a skill
        // that is off goes on only with an owned count above zero. For example, a skill that is
        // off with an owned count of 0 stays off.
        switch (LJ_Buy_Type) {
            //破壞黑磚 : 按鍵開關
            case BuyItem_Type.PlayerSkill_DestroyBlackBrick:
                    if (!lj_SaveData_Player_CS.LJ_PlayerSkill_DestroyBlackBrick) {
                        if (lj_SaveData_Store_CS.LJ_Own_PlayerSkill_DestroyBlackBrick > 0)
                            lj_SaveData_Player_CS.LJ_PlayerSkill_DestroyBlackBrick = true;
                        else {
                            // With none owned, the store entry for this item is refreshed and a
                            // no-skill tip page opens instead of enabling the skill.
                            lj_SaveData_Store_CS.LJ_Refresh_Item_Store_FUN(LJ_Buy_Type);
                            LJ_Common_UI_CS.LJ_Open_Tip_Page(Tip_Page.No_Skill);   //跳出提示視窗
                        }
                    }
                    else
                        lj_SaveData_Player_CS.LJ_PlayerSkill_DestroyBlackBrick = false;

                    // The value is read back from the player data rather than set in each branch,
                    // so it holds the final state whichever branch ran.
                    lj_Switch_BOO = lj_SaveData_Player_CS.LJ_PlayerSkill_DestroyBlackBrick;                    
                break;
            //攻擊範圍擴大 : 按鍵開關
            case BuyItem_Type.PlayerSkill_AttackRangeBig:
                    if (!lj_SaveData_Player_CS.LJ_PlayerSkill_AttackRangeBig) {
                        if (lj_SaveData_Store_CS.LJ_Own_PlayerSkill_AttackRangeBig > 0)
                            lj_SaveData_Player_CS.LJ_PlayerSkill_AttackRangeBig = true;
                        else {
                            lj_SaveData_Store_CS.LJ_Refresh_Item_Store_FUN(LJ_Buy_Type);
                            LJ_Common_UI_CS.LJ_Open_Tip_Page(Tip_Page.No_Skill);   //跳出提示視窗
                        }
                    }
                    else
                        lj_SaveData_Player_CS.LJ_PlayerSkill_AttackRangeBig = false;

                    lj_Switch_BOO = lj_SaveData_Player_CS.LJ_PlayerSkill_AttackRangeBig;
                break;
            //威力提升 : 按鍵開關
		    case BuyItem_Type.PlayerSkill_AddBallPower:
                    if (!lj_SaveData_Player_CS.LJ_PlayerSkill_AddBallPower) {
                        if (lj_SaveData_Store_CS.LJ_Own_PlayerSkill_AddBallPower > 0)
                            lj_SaveData_Player_CS.LJ_PlayerSkill_AddBallPower = true;
                        else {
                            lj_SaveData_Store_CS.LJ_Refresh_Item_Store_FUN(LJ_Buy_Type);
                            LJ_Common_UI_CS.LJ_Open_Tip_Page(Tip_Page.No_Skill);   //跳出提示視窗
                        }
                    }
                    else
                        lj_SaveData_Player_CS.LJ_PlayerSkill_AddBallPower = false;

                    lj_Switch_BOO = lj_SaveData_Player_CS.LJ_PlayerSkill_AddBallPower;
                break;
        }

        // A visible renderer means the chosen skill is now on; a hidden one means it is off or
        // could not be enabled.
        if(lj_Switch_BOO)
            this.gameObject.renderer.enabled = true;
        else
            this.gameObject.renderer.enabled = false;
    }
}
