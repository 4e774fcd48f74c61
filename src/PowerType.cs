/*
 * Power-up kinds, numbered from zero, with none as the default.
 */
using UnityEngine;

public enum PowerType {
	none,
	laser,
	ball_fast,
	lengthen,
	shorter,
	copy_ball,
	through,
	protection,
	ReShoot
}
