/*
 * Plays the button sound, then hands the configured LJ_Buy_Type to the in-app purchase component
 * found on the LJ_SaveData object.
 */
using UnityEngine;

public class LJ_BTN_BuyMoney : MonoBehaviour {
	
	public int            LJ_Buy_Type;
	
	private LJ_IAP         lj_IAP_CS;
	private LJ_Music_All   lj_Music_All_CS;
	
	// Use this for initialization
	void Start () {
		
		if(GameObject.Find("LJ_SaveData"))
			lj_IAP_CS       = GameObject.Find("LJ_SaveData").GetComponent<LJ_IAP>();
		
		if(GameObject.Find("LJ_Music_All"))
			lj_Music_All_CS  = GameObject.Find("LJ_Music_All").GetComponent<LJ_Music_All>();
	}
	
	
	
	
	// Use this for touch
	void OnMouseUpAsButton() {
		
		// Play Sound
		if (lj_Music_All_CS != null)
			lj_Music_All_CS.LJ_Sound_CS.LJ_Play_FUN(Sound_Enum.Button_Touch);
		
		// The sound plays before this check, so a click still gives audio feedback when the
		// purchase component is missing.
		if(lj_IAP_CS == null) return;
		
		lj_IAP_CS.LJ_Buy_Money_FUN(LJ_Buy_Type);
	}
}
