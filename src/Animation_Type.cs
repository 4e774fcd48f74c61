/*
 * Animation states, numbered from zero, with none as the default value.
 */
using UnityEngine;

public enum Animation_Type {
    none,
    Idle,
    Walk,
    Hurt,
    Dead,
    Attack
}
