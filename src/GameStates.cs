/*
 * Game flow states in declared order, with beforeGame as the zero default.
 */
using UnityEngine;

public enum GameStates {
	beforeGame,
	waitforPlayer,
	game,
	levelComplete,
	game_finish
}
