/*
 * On click, tells the save-data store to raise or lower the purchase count according to LJ_Is_Add;
 * clicks do nothing if LJ_SaveData was not found at Start.
 */
using UnityEngine;

public class LJ_BTN_BuyItem_Add_Sub_Count : MonoBehaviour {
	
	public bool           LJ_Is_Add;
	
	
	private LJ_SaveData_Store lj_SaveData_Store;
	
	// Use this for initialization
	void Start () {
		
		if(GameObject.Find("LJ_SaveData"))                                                            // 取得 存檔 控制
			lj_SaveData_Store = GameObject.Find("LJ_SaveData").GetComponent<LJ_SaveData_Store>();
	}
	
	
	
	void OnMouseUpAsButton() {
		
		if(lj_SaveData_Store == null) return;
		
		
		lj_SaveData_Store.LJ_Add_Sub_Buy_Item_Count_FUN(LJ_Is_Add);
	}
}
