/*
 * Tip message kinds, numbered from zero in declared order.
 */
using UnityEngine;

public enum Tip_Page{
	No_Money , No_ExtraBall

	,Network_Error
	,No_Skill
	,Already_Get_EveryDay_Item

}
