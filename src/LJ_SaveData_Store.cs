using UnityEngine;

/// <summary>
/// The store: items owned and the item buy page, characters owned, the role in use and the
/// character page with its preview.
/// </summary>
public class LJ_SaveData_Store : MonoBehaviour {

	public int LJ_Own_ExtraBall = 0;
	public int LJ_Own_PlayerSkill_DestroyBlackBrick = 0;
	public int LJ_Own_PlayerSkill_AttackRangeBig = 0;
	public int LJ_Own_PlayerSkill_AddBallPower = 0;

	// Per BuyItem_Type.
	public int[] LJ_Item_Price = { 100, 150, 150, 150 };
	public TextMesh LJ_Buy_Item_Count_TM = null;

	// Per BuyCharacter_Type; Blue is owned from the start.
	public int[] LJ_Character_Price = { 0, 800, 1500 };
	public bool[] LJ_Own_Character = { true, false, false };
	public BuyCharacter_Type LJ_Role = BuyCharacter_Type.Blue;
	public GameObject[] LJ_Character_Preview_GOS = null;

	BuyItem_Type lj_Buy_Item_Type;
	int lj_Buy_Item_Count = 1;
	BuyCharacter_Type lj_Show_Character;

	// The reward page of each BuyItem_Type.
	Common_Page[] lj_Reward_Page = { Common_Page.Get_ExtraBall, Common_Page.Get_PlayerSkill_DestroyBlack, Common_Page.Get_PlayerSkill_BallRange, Common_Page.Get_PlayerSkill_BallPower };

	LJ_SaveData_Player lj_SaveData_Player_CS;
	LJ_Common_UI lj_Common_UI_CS;

	void Start () {
		if(GameObject.Find("LJ_SaveData"))
			lj_SaveData_Player_CS = GameObject.Find("LJ_SaveData").GetComponent<LJ_SaveData_Player>();

		if(GameObject.Find("Common_UI"))
			lj_Common_UI_CS = GameObject.Find("Common_UI").GetComponent<LJ_Common_UI>();
	}

	/// <summary>
	/// Opens the buy page for one of that item.
	/// </summary>
	public void LJ_Refresh_Item_Store_FUN(BuyItem_Type type){
		lj_Buy_Item_Type = type;
		lj_Buy_Item_Count = 1;
		LJ_Buy_Item_Count_TM.text = lj_Buy_Item_Count.ToString();
		lj_Common_UI_CS.LJ_Show_Common_Page_FUN(Common_Page.Store_BackPack_Buy_Item_Page);
	}

	/// <summary>
	/// One more or one less to buy, never under one.
	/// </summary>
	public void LJ_Add_Sub_Buy_Item_Count_FUN(bool add){
		if(add)
			lj_Buy_Item_Count++;
		else if(lj_Buy_Item_Count > 1)
			lj_Buy_Item_Count--;

		LJ_Buy_Item_Count_TM.text = lj_Buy_Item_Count.ToString();
	}

	public void LJ_Buy_Item_FUN(){
		if(!lj_Pay_FUN(LJ_Item_Price[(int)lj_Buy_Item_Type] * lj_Buy_Item_Count)) return;

		LJ_Add_Sub_Skill_Item_FUN(lj_Buy_Item_Type, true, lj_Buy_Item_Count);
		lj_Common_UI_CS.LJ_Show_Reward_Page_FUN(lj_Reward_Page[(int)lj_Buy_Item_Type], lj_Buy_Item_Count);
	}

	public void LJ_Add_Sub_Skill_Item_FUN(BuyItem_Type type, bool add, int count){
		if(!add)
			count = -count;

		switch(type){
			case BuyItem_Type.ExtraBall:                     LJ_Own_ExtraBall += count; break;
			case BuyItem_Type.PlayerSkill_DestroyBlackBrick: LJ_Own_PlayerSkill_DestroyBlackBrick += count; break;
			case BuyItem_Type.PlayerSkill_AttackRangeBig:    LJ_Own_PlayerSkill_AttackRangeBig += count; break;
			case BuyItem_Type.PlayerSkill_AddBallPower:      LJ_Own_PlayerSkill_AddBallPower += count; break;
		}
	}

	/// <summary>
	/// Opens the character page with only that character's preview shown.
	/// </summary>
	public void LJ_Refresh_Character_Page_FUN(BuyCharacter_Type type){
		lj_Show_Character = type;

		for(int i = 0; i < LJ_Character_Preview_GOS.Length; i++)
			LJ_Character_Preview_GOS[i].SetActive(i == (int)type);

		lj_Common_UI_CS.LJ_Show_Common_Page_FUN(Common_Page.Store_Character_Information);
	}

	public void LJ_Demo_Character_Action_FUN(Animation_Type animation){
		LJ_Character_Preview_GOS[(int)lj_Show_Character].GetComponent<Animator>().Play(animation.ToString());
	}

	/// <summary>
	/// True when the shown character was not owned and is now bought and in use.
	/// </summary>
	public bool LJ_Buy_Character_FUN(){
		if(LJ_Own_Character[(int)lj_Show_Character]) return false;
		if(!lj_Pay_FUN(LJ_Character_Price[(int)lj_Show_Character])) return false;

		LJ_Own_Character[(int)lj_Show_Character] = true;
		LJ_Role = lj_Show_Character;
		return true;
	}

	public void LJ_Use_Character_FUN(){
		if(LJ_Own_Character[(int)lj_Show_Character])
			LJ_Role = lj_Show_Character;
	}

	public void LJ_ReLoading_With_Change_Role_FUN(){
		lj_Common_UI_CS.LJ_Show_Common_Page_FUN(Common_Page.Loading_Page);
		Application.LoadLevel(Application.loadedLevelName);
	}

	/// <summary>
	/// Shows the role's logo on the select screen and hides the other two.
	/// </summary>
	public void LJ_Update_Character_Logo_FUN(){
		LJ_SelectLevel_Information lj_SelectLevel_Information_CS = FindObjectOfType<LJ_SelectLevel_Information>();

		lj_SelectLevel_Information_CS.LJ_Character_Logo_Blue_GO.SetActive(LJ_Role == BuyCharacter_Type.Blue);
		lj_SelectLevel_Information_CS.LJ_Character_Logo_Pink_GO.SetActive(LJ_Role == BuyCharacter_Type.Pink);
		lj_SelectLevel_Information_CS.LJ_Character_Logo_Black_GO.SetActive(LJ_Role == BuyCharacter_Type.Black);
	}

	// Takes the money when there is enough; else opens the no-money tip.
	bool lj_Pay_FUN(int price){
		if(lj_SaveData_Player_CS.LJ_Money < price){
			lj_Common_UI_CS.LJ_Open_Tip_Page(Tip_Page.No_Money);
			return false;
		}

		lj_SaveData_Player_CS.LJ_Money -= price;
		return true;
	}
}
