/*
 * Background music tracks; the level-select screen plays Login_SelectLevel.
 */
using UnityEngine;

public enum BGM_Enum{
	Open_BGM,
	Close_BGM,
	Login_SelectLevel,
	InGame,
	InGame_Boss

}
