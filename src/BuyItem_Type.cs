/*
 * Four buyable item kinds: an extra ball and three player skills.
 */
using UnityEngine;

public enum BuyItem_Type{
	ExtraBall,
	PlayerSkill_DestroyBlackBrick,
	PlayerSkill_AttackRangeBig,
	PlayerSkill_AddBallPower

}
