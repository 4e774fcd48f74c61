using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The player's lives, money and skill switches, the every-day items already taken, and the Facebook
/// records by id. The logged-in id is kept in the save file.
/// </summary>
public class LJ_SaveData_Player : MonoBehaviour {

	public int LJ_Life = 5;
	public int LJ_Money = 1000;

	public bool LJ_PlayerSkill_DestroyBlackBrick = false;
	public bool LJ_PlayerSkill_AttackRangeBig = false;
	public bool LJ_PlayerSkill_AddBallPower = false;

	public int LJ_EveryDay_Item_Get_Count = 0;

	public Dictionary<string, Facebook_Data> LJ_FB_UserData = new Dictionary<string, Facebook_Data>();

	public void LJ_Add_Life_FUN(int count){
		LJ_Life += count;
	}

	public void LJ_Reset_All_PlayerSkill_FUN(){
		LJ_PlayerSkill_DestroyBlackBrick = false;
		LJ_PlayerSkill_AttackRangeBig = false;
		LJ_PlayerSkill_AddBallPower = false;
	}

	/// <summary>
	/// Shows the select screen's masks over the days whose item is already taken.
	/// </summary>
	public void LJ_Update_UI_EveryDay_Item_FUN(){
		GameObject[] lj_Mask_GOS = FindObjectOfType<LJ_SelectLevel_Information>().LJ_Every_Day_Item_Mask_GOS;

		for(int i = 0; i < lj_Mask_GOS.Length; i++)
			lj_Mask_GOS[i].SetActive(i < LJ_EveryDay_Item_Get_Count);
	}

	public void LJ_Set_Load_Account_FUN(string id){
		PlayerPrefs.SetString("LJ_Load_Account", id);
	}

	public void LJ_Create_Self_UserData_FUN(string id, string name){
		LJ_FB_UserData[id] = new Facebook_Data();
		LJ_FB_UserData[id].name = name;
	}

	/// <summary>
	/// The record of the account in the save file, or null before any login.
	/// </summary>
	public Facebook_Data LJ_Get_Self_UserData(){
		Facebook_Data data;
		LJ_FB_UserData.TryGetValue(PlayerPrefs.GetString("LJ_Load_Account"), out data);
		return data;
	}

	public void LJ_Set_FB_Score_UserData(string id, int score){
		if(!LJ_FB_UserData.ContainsKey(id))
			LJ_FB_UserData[id] = new Facebook_Data();

		LJ_FB_UserData[id].score = score;
	}

	public void LJ_Set_Score_To_Self_UserData(int score){
		LJ_Get_Self_UserData().score = score;
	}

	public void LJ_Set_Photo_To_UserData(string id, Texture picture){
		LJ_FB_UserData[id].picture = picture;
	}
}
