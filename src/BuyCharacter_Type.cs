/*
 * Three buyable character variants, numbered zero to two in order.
 */
using UnityEngine;

public enum BuyCharacter_Type{
	Blue,
	Pink,
	Black

	
}
