/*
 * Lets the player spend an ExtraBall to keep playing: with at least one owned it deducts one, adds
 * a life, shows the life reward page and starts the game again; otherwise it shows a no-ExtraBall
 * tip and opens the item store on ExtraBall. The store, game and player components come from the
 * LJ_SaveData object and the UI from Common_UI, all looked up once in Start.
 */
using UnityEngine;

public class LJ_BTN_UseExtraBall : MonoBehaviour {
	
	private LJ_SaveData_Store   lj_SaveData_Store_CS;                                             // For Skill use
	private LJ_SaveData_Game    lj_SaveData_Game_CS;
	private LJ_SaveData_Player  lj_SaveData_Player_CS;
	
	private LJ_Common_UI        lj_Common_UI_CS;
	
	
	private LJ_Admob_Banner     lj_Admob_Banner_CS;                                              // For Admob 
	
	// Use this for initialization
	void Start () {
		
		if(GameObject.Find("LJ_SaveData")) {                                                            // 取得 存檔 控制
			lj_SaveData_Store_CS    = GameObject.Find("LJ_SaveData").GetComponent<LJ_SaveData_Store>();
			lj_SaveData_Game_CS     = GameObject.Find("LJ_SaveData").GetComponent<LJ_SaveData_Game>();
			lj_SaveData_Player_CS   = GameObject.Find("LJ_SaveData").GetComponent<LJ_SaveData_Player>();
			
			lj_Admob_Banner_CS      = GameObject.Find("LJ_SaveData").GetComponent<LJ_Admob_Banner>();
		}
		
		if(GameObject.Find("Common_UI"))
			lj_Common_UI_CS   = GameObject.Find("Common_UI").GetComponent<LJ_Common_UI>();
		
		
	}
	
	
	
	void OnMouseUpAsButton() {
		
		// With exactly one ExtraBall this branch runs and the count passed as 1 to the skill-item
		// call brings it to zero.
		if(lj_SaveData_Store_CS.LJ_Own_ExtraBall > 0) {                                       // 有額外球
			
			lj_SaveData_Store_CS.LJ_Add_Sub_Skill_Item_FUN(BuyItem_Type.ExtraBall, false, 1);
			
			lj_SaveData_Player_CS.LJ_Add_Life_FUN(1);
			lj_Common_UI_CS.LJ_Show_Reward_Page_FUN(Common_Page.Get_Life, 1);
			
			// The game is started only after the life is added and the reward page shown, so the
			// extra life is in place when play resumes.
			lj_SaveData_Game_CS.LJ_Start_Game_FUN(false);
			
		} else {
			
			// The tip opens and the store is refreshed on the ExtraBall entry, so the player lands
			// where one can be bought.
			lj_Common_UI_CS.LJ_Open_Tip_Page(Tip_Page.No_ExtraBall);
			lj_SaveData_Store_CS.LJ_Refresh_Item_Store_FUN(BuyItem_Type.ExtraBall);
		}
	}
	
}
