/*
 * Identifies UI pages for LJ_Common_UI to open, from level confirmation and store pages to reward
 * pages.
 */
using UnityEngine;

public enum Common_Page{
	Level_Sure , Store_All_Character , Store_Character_Information , Store_BackPack_All_Item , Store_BackPack_Buy_Item_Page ,Store_GameMoney , Setting_Page , Loading_Page , Explanation_Game_Play ,Explanation_Skill_Item ,Life_Warn ,Puzzle_Page_1 , Puzzle_Page_2 ,Puzzle_Page_3
	,Get_Blue , Get_Pink ,Get_Black ,Get_PlayerSkill_BallPower , Get_PlayerSkill_BallRange , Get_PlayerSkill_DestroyBlack , Get_Life , Get_GameMoney ,Get_ExtraBall , Get_Puzzle
	,UI_EveryDay_Page ,UI_Ranking_Page
}
