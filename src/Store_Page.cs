/*
 * Five store pages named like Common_Page's Store_ entries, but numbered from zero.
 */
using UnityEngine;

public enum Store_Page {
	Page_All_Character , Page_Character_Information , Page_BackPack_All_Item , Page_BackPack_Buy_Item_Page ,Page_GameMoney , 
	
}
