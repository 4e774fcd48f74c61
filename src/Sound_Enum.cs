/*
 * Sound effect identifiers, numbered from zero; the trailing comma adds no member.
 */
using UnityEngine;

public enum Sound_Enum{
	

	Open_Sound,
	Close_Sound,
	Button_Touch,
	Tip_Page_Open,
	Brick_Collision,
	Player_InGame_Eat,
	Paddle_Collision,
	Boss_1_Dead,
	Boss_2_Collision,
	Boss_2_Brick_Create,
	Brick_Key,
	Brick_Portal_AB,
	Game_Win,
	Game_Lose,
}
