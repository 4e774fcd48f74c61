using UnityEngine;

/// <summary>
/// Shared UI kept across scenes: the counters that the select screen fills, a page per Common_Page
/// and a tip per Tip_Page (both in enum order), and the mask behind open pages.
/// </summary>
public class LJ_Common_UI : MonoBehaviour {

	public TextMesh LJ_PlayerSkill_DestroyBlackBrick_TM = null;
	public TextMesh LJ_PlayerSkill_AttackRangeBig_TM = null;
	public TextMesh LJ_PlayerSkill_AddBallPower_TM = null;
	public TextMesh LJ_BuyItem_ExtraBall_TM = null;
	public TextMesh LJ_BuyMoney_TM = null;
	public TextMesh LJ_Level_Sure_PlayerSkill_DestroyBlackBrick_TM = null;
	public TextMesh LJ_Level_Sure_PlayerSkill_AttackRangeBig_TM = null;
	public TextMesh LJ_Level_Sure_PlayerSkill_AddBallPower_TM = null;

	public GameObject[] LJ_Common_Page_GOS = null;
	public GameObject[] LJ_Tip_Page_GOS = null;
	public GameObject LJ_UI_Mask_GO = null;
	public TextMesh LJ_Reward_Count_TM = null;

	LJ_Music_All lj_Music_All_CS;
	LJ_SaveData_Game lj_SaveData_Game_CS;

	void Start () {
		if(GameObject.Find("LJ_Music_All"))
			lj_Music_All_CS = GameObject.Find("LJ_Music_All").GetComponent<LJ_Music_All>();

		if(GameObject.Find("LJ_SaveData"))
			lj_SaveData_Game_CS = GameObject.Find("LJ_SaveData").GetComponent<LJ_SaveData_Game>();
	}

	public void LJ_Show_Common_Page_FUN(Common_Page page){
		LJ_Common_Page_GOS[(int)page].SetActive(true);
		LJ_UI_Mask_GO.SetActive(true);
	}

	/// <summary>
	/// Shows a reward page with its count; on the select screen the counters are redrawn as well.
	/// </summary>
	public void LJ_Show_Reward_Page_FUN(Common_Page page, int count){
		LJ_Show_Common_Page_FUN(page);
		LJ_Reward_Count_TM.text = count.ToString();

		LJ_SelectLevel_Information lj_SelectLevel_Information_CS = FindObjectOfType<LJ_SelectLevel_Information>();
		if(lj_SelectLevel_Information_CS != null)
			lj_SelectLevel_Information_CS.LJ_Update_UI_FUN();
	}

	public void LJ_Open_Tip_Page(Tip_Page tip){
		LJ_Tip_Page_GOS[(int)tip].SetActive(true);

		if(lj_Music_All_CS != null)
			lj_Music_All_CS.LJ_Sound_CS.LJ_Play_FUN(Sound_Enum.Tip_Page_Open);
	}

	public void LJ_Change_Scene_Clear_UI_FUN(){
		foreach(GameObject page in LJ_Common_Page_GOS)
			page.SetActive(false);

		foreach(GameObject tip in LJ_Tip_Page_GOS)
			tip.SetActive(false);

		LJ_UI_Mask_GO.SetActive(false);
	}

	/// <summary>
	/// Shows the puzzle page that LJ_SaveData_Game names and hides the other two.
	/// </summary>
	public void LJ_Show_Puzzle_UI_FUN(){
		for(int i = 0; i < 3; i++)
			LJ_Common_Page_GOS[(int)Common_Page.Puzzle_Page_1 + i].SetActive(i == lj_SaveData_Game_CS.LJ_Now_Puzzle);

		LJ_UI_Mask_GO.SetActive(true);
	}
}
