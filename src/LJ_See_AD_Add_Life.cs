/*
 * When a press and release both land on this object's collider, adds one life, hides the listed
 * pages and the optional mask, and shows the life reward page. It then shows an interstitial ad if
 * that component was found in Start.
 */
using UnityEngine;

public class LJ_See_AD_Add_Life : MonoBehaviour {

	LJ_SaveData_Player lj_SaveData_Player_CS;
	LJ_Common_UI lj_Common_UI_CS;

	public GameObject[] LJ_Close_Target_Page_GO = null;
	public GameObject LJ_Target_UI_Mask_GO = null;
	
	LJ_Admob_Interstitial lj_Admob_Interstitial_CS;

	void Start () {
		if(GameObject.Find("LJ_SaveData")){
			lj_SaveData_Player_CS = GameObject.Find("LJ_SaveData").GetComponent<LJ_SaveData_Player>();
			lj_Admob_Interstitial_CS = GameObject.Find("LJ_SaveData").GetComponent<LJ_Admob_Interstitial>();
		}
		
		if(GameObject.Find("Common_UI")){
			lj_Common_UI_CS = GameObject.Find("Common_UI").GetComponent<LJ_Common_UI>();
		}

	}
	
	void OnMouseUpAsButton() {

		lj_SaveData_Player_CS.LJ_Add_Life_FUN(1);
		foreach(GameObject each_GO in LJ_Close_Target_Page_GO){
			each_GO.SetActive(false);
		}
		
		// The amount 1 matches the single life added above.
		lj_Common_UI_CS.LJ_Show_Reward_Page_FUN(Common_Page.Get_Life,1);
		
		if(LJ_Target_UI_Mask_GO != null){
			LJ_Target_UI_Mask_GO.SetActive(false);
		}
		
		if(lj_Admob_Interstitial_CS != null){
			lj_Admob_Interstitial_CS.LJ_Show_Interstitial_AD_FUN();

		}
		
	}
}
