/*
 * On click, refreshes the character page in the save-data store for the character type set in
 * LJ_BuyCharacter_Type, ignoring clicks when LJ_SaveData was not found.
 */
using UnityEngine;

public class LJ_BTN_Character_Select : MonoBehaviour {
	
	public BuyCharacter_Type LJ_BuyCharacter_Type;
	
	private LJ_SaveData_Store lj_SaveData_Store;
	
	// Use this for initialization
	void Start () {
	
		if(GameObject.Find("LJ_SaveData"))                                                            // 取得 存檔 控制
			lj_SaveData_Store       = GameObject.Find("LJ_SaveData").GetComponent<LJ_SaveData_Store>();
		
	}
	
	
	
	
	void OnMouseUpAsButton() {
		
		if(lj_SaveData_Store == null) return;
		
		lj_SaveData_Store.LJ_Refresh_Character_Page_FUN(LJ_BuyCharacter_Type);
	}
}
