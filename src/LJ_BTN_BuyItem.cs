/*
 * Forwards a click on this object to the save-data store, asking it to refresh the item store for
 * the BuyItem_Type chosen in the inspector.
 */
using UnityEngine;

public class LJ_BTN_BuyItem : MonoBehaviour {
	
	public BuyItem_Type LJ_Buy_Type;
	
	private LJ_SaveData_Store lj_SaveData_Store;
	
	// Use this for initialization
	void Start () {
		
		if(GameObject.Find("LJ_SaveData"))                                                            // 取得 存檔 控制
			lj_SaveData_Store = GameObject.Find("LJ_SaveData").GetComponent<LJ_SaveData_Store>();
	}
	
	
	
	
	void OnMouseUpAsButton() {
		
		// The store is looked up once in Start, so without an LJ_SaveData object every click is
		// ignored.
		if(lj_SaveData_Store == null) return;
		
		
		lj_SaveData_Store.LJ_Refresh_Item_Store_FUN(LJ_Buy_Type);
	}
}
