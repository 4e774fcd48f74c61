/*
 * Sets up the level-select screen. Awake starts the select-level music, resets player skills,
 * clears shared UI left from the previous scene and hides the banner ad. Start then shows the
 * chosen character logo and fills the life, extra-ball, money and skill counters from the save
 * components, relying on the references Awake found.
 */
using UnityEngine;

public class LJ_SelectLevel_Information : MonoBehaviour {

	LJ_Music_All lj_Music_All_CS;
	LJ_SaveData_Player lj_SaveData_Player_CS;
	LJ_SaveData_Store lj_SaveData_Store_CS;
	LJ_Common_UI lj_Common_UI_CS;

	public TextMesh LJ_Life_TM = null;
	public TextMesh LJ_ExtreBall_Number_TM = null;
	public TextMesh LJ_GameMoney_TM = null;

	public GameObject LJ_Character_Logo_Blue_GO = null;
	public GameObject LJ_Character_Logo_Pink_GO = null;
	public GameObject LJ_Character_Logo_Black_GO = null;

	public GameObject[] LJ_Every_Day_Item_Mask_GOS = null;



	LJ_Admob_Banner lj_Admob_Banner_CS;

	void Awake () {
		if(GameObject.Find("LJ_Music_All")){
			lj_Music_All_CS = GameObject.Find("LJ_Music_All").GetComponent<LJ_Music_All>();
			lj_Music_All_CS.LJ_BGM_CS.LJ_Play_FUN(BGM_Enum.Login_SelectLevel);
			
		}
		
		if(GameObject.Find("LJ_SaveData")){
			lj_SaveData_Player_CS = GameObject.Find("LJ_SaveData").GetComponent<LJ_SaveData_Player>();
			lj_SaveData_Store_CS = GameObject.Find("LJ_SaveData").GetComponent<LJ_SaveData_Store>();
			// Player skills are reset on every entry to this screen.
			lj_SaveData_Player_CS.LJ_Reset_All_PlayerSkill_FUN();
		}
		
		if(GameObject.Find("Common_UI")){
			lj_Common_UI_CS = GameObject.Find("Common_UI").GetComponent<LJ_Common_UI>();
			lj_Common_UI_CS.LJ_Change_Scene_Clear_UI_FUN();
		}
		
		if(GameObject.Find("LJ_SaveData")){
			lj_Admob_Banner_CS = GameObject.Find("LJ_SaveData").GetComponent<LJ_Admob_Banner>();
		}
		
		// Runs without a null check, so the scene needs an LJ_SaveData object with an
		// LJ_Admob_Banner component.
		lj_Admob_Banner_CS.LJ_Open_Close_AD_FUN(false);
	}
	

	void Start () {
		
		//玩遊戲畫面 顯示角色
		if(lj_SaveData_Store_CS != null){
			lj_SaveData_Store_CS.LJ_Update_Character_Logo_FUN();
		}

		
		//更新UI
		LJ_Update_UI_FUN();
		
		lj_SaveData_Player_CS.LJ_Update_UI_EveryDay_Item_FUN();
		
	}

	
	void Update () {
		// GetKey is true on every frame the key is held, so the settings page is requested
		// repeatedly until release.
		if(Input.GetKey("escape")){
			lj_Common_UI_CS.LJ_Show_Common_Page_FUN (Common_Page.Setting_Page);
		}
		
	}
	
	/// <summary>
	/// Copies the life, money, extra-ball and skill counts from the save components into this
	/// screen's text meshes and into the store and level-confirm text meshes on LJ_Common_UI, so
	/// every view shows the same values. It is public and can be called again after a count
	/// changes.
	/// </summary>
	public void LJ_Update_UI_FUN(){

		LJ_Life_TM.text = lj_SaveData_Player_CS.LJ_Life.ToString();
		LJ_ExtreBall_Number_TM.text = lj_SaveData_Store_CS.LJ_Own_ExtraBall.ToString();
		LJ_GameMoney_TM.text = lj_SaveData_Player_CS.LJ_Money.ToString();
		
		lj_Common_UI_CS.LJ_PlayerSkill_DestroyBlackBrick_TM.text = lj_SaveData_Store_CS.LJ_Own_PlayerSkill_DestroyBlackBrick.ToString();
		lj_Common_UI_CS.LJ_PlayerSkill_AttackRangeBig_TM.text = lj_SaveData_Store_CS.LJ_Own_PlayerSkill_AttackRangeBig.ToString();
		lj_Common_UI_CS.LJ_PlayerSkill_AddBallPower_TM.text = lj_SaveData_Store_CS.LJ_Own_PlayerSkill_AddBallPower.ToString();

		
		lj_Common_UI_CS.LJ_BuyItem_ExtraBall_TM.text = lj_SaveData_Store_CS.LJ_Own_ExtraBall.ToString();
		lj_Common_UI_CS.LJ_BuyMoney_TM.text = lj_SaveData_Player_CS.LJ_Money.ToString();
		
		lj_Common_UI_CS.LJ_Level_Sure_PlayerSkill_DestroyBlackBrick_TM.text = lj_SaveData_Store_CS.LJ_Own_PlayerSkill_DestroyBlackBrick.ToString();
		lj_Common_UI_CS.LJ_Level_Sure_PlayerSkill_AttackRangeBig_TM.text = lj_SaveData_Store_CS.LJ_Own_PlayerSkill_AttackRangeBig.ToString();
		lj_Common_UI_CS.LJ_Level_Sure_PlayerSkill_AddBallPower_TM.text = lj_SaveData_Store_CS.LJ_Own_PlayerSkill_AddBallPower.ToString();
		
	}
	
}
