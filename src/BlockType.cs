/*
 * Block kinds: the first eight are 0–7, then explicit 100, 120 and 121.
 */
using UnityEngine;

public enum BlockType{
	None,
	TouchCount_X,
	TouchCount_Number_1,
	TouchCount_Number_2,
	TouchCount_Number_3,
	Boom,
	EatBall,
	Eat_Carrot,

	Portal_AB = 100,
	Button_Key = 120,
	Button_Door = 121,
}
