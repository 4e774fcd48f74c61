/*
 * On click, asks the save-data store to play the demo animation chosen through lj_Animation_Type;
 * nothing happens without LJ_SaveData.
 */
using UnityEngine;

public class LJ_BTN_Character_Demo_Action : MonoBehaviour {
	
	public Animation_Type lj_Animation_Type;
	
	private LJ_SaveData_Store lj_SaveData_Store;
	
	// Use this for initialization
	void Start () {
		
		if(GameObject.Find("LJ_SaveData"))                                                            // 取得 存檔 控制
			lj_SaveData_Store       = GameObject.Find("LJ_SaveData").GetComponent<LJ_SaveData_Store>();
	
	}
	
	void OnMouseUpAsButton() {
		
		if(lj_SaveData_Store == null) return;
		
		lj_SaveData_Store.LJ_Demo_Character_Action_FUN(lj_Animation_Type);
	}
}
