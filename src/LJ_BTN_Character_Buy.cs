/*
 * On click, plays the button sound and tries to buy the selected character through the store; only
 * when that purchase reports success does it close the listed pages and reload with the changed
 * role.
 */
using UnityEngine;

public class LJ_BTN_Character_Buy : MonoBehaviour {
	
	private LJ_Music_All lj_Music_All_CS;
	private LJ_SaveData_Store lj_SaveData_Store;
	
	public GameObject[] LJ_Close_Target_Page_GO;
	
	// Use this for initialization
	void Start () {
		
		if(GameObject.Find("LJ_Music_All"))                                                           // 取得 播放音樂控制
			lj_Music_All_CS = GameObject.Find("LJ_Music_All").GetComponent<LJ_Music_All>();      
		
		if(GameObject.Find("LJ_SaveData"))                                                            // 取得 存檔 控制
			lj_SaveData_Store       = GameObject.Find("LJ_SaveData").GetComponent<LJ_SaveData_Store>();
	}
	
	
	
	
	// Use this for touch
	void OnMouseUpAsButton() {
		
		// Play Sound
		if (lj_Music_All_CS != null)
			lj_Music_All_CS.LJ_Sound_CS.LJ_Play_FUN(Sound_Enum.Button_Touch);
		
		if(lj_SaveData_Store == null) return;
		
		// If LJ_Buy_Character_FUN returns false, the pages stay open and no reload happens.
		if(lj_SaveData_Store.LJ_Buy_Character_FUN()) {
			// Every array entry must be assigned; a null slot would throw before the reload call.
			foreach (GameObject item in LJ_Close_Target_Page_GO) {
				item.SetActive(false);
			}
			lj_SaveData_Store.LJ_ReLoading_With_Change_Role_FUN();
			
		}
		
	}
}
