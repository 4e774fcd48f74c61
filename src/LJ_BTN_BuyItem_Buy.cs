/*
 * On click, asks the save-data store to buy the currently chosen item.
 */
using UnityEngine;

public class LJ_BTN_BuyItem_Buy : MonoBehaviour {
	
	private LJ_SaveData_Store lj_SaveData_Store;
	private LJ_Music_All      lj_Music_All_CS;
	
	// Use this for initialization
	void Start () {
		
		if(GameObject.Find("LJ_SaveData"))                                                            // 取得 存檔 控制
			lj_SaveData_Store = GameObject.Find("LJ_SaveData").GetComponent<LJ_SaveData_Store>();
		
		if(GameObject.Find("LJ_Music_All"))                                                           // 取得 播放音樂控制
			lj_Music_All_CS = GameObject.Find("LJ_Music_All").GetComponent<LJ_Music_All>();      
	}
	
	
	
	
	void OnMouseUpAsButton() {
		
		// Both lookups happen once in Start; with no LJ_SaveData object found then, the field
		// stays null and the click returns before any purchase call.
		if(lj_SaveData_Store == null) return;
		
		
		lj_SaveData_Store.LJ_Buy_Item_FUN();
	}
}
