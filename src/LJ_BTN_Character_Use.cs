/*
 * On click, closes the listed pages, tells the store to use the selected character, then reloads
 * with the changed role.
 */
using UnityEngine;

public class LJ_BTN_Character_Use : MonoBehaviour {
	
	public Animation_Type lj_Animation_Type;
	
	public GameObject[]   LJ_Close_Target_Page_GO;
	
	private LJ_SaveData_Store lj_SaveData_Store;
	
	// Use this for initialization
	void Start () {
	
		if(GameObject.Find("LJ_SaveData"))                                                            // 取得 存檔 控制
			lj_SaveData_Store = GameObject.Find("LJ_SaveData").GetComponent<LJ_SaveData_Store>();
	}
	
	
	
	
	void OnMouseUpAsButton() {
		
		if(lj_SaveData_Store == null) return;
		
		// Unlike the buy button there is no success check here, so the pages close and the reload
		// follows on every click once the store exists.
		foreach (GameObject item in LJ_Close_Target_Page_GO) {
			item.SetActive(false);
		}
		lj_SaveData_Store.LJ_Use_Character_FUN();
		lj_SaveData_Store.LJ_ReLoading_With_Change_Role_FUN();
	}
}
