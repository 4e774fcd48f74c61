/*
 * Block movement modes, numbered from zero, with None as the default.
 */
using UnityEngine;

public enum Block_Move_Mode{
	None,
	Move_X_CanBack_Right,
	Move_X_CanBack_Left,
	Move_X_Right,
	Move_X_Left,
	Move_Y_CanBack_Right,
	Move_Y_CanBack_Left,
}
