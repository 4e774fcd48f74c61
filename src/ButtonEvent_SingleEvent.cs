/*
 * An enum whose only member, Quit, is explicitly numbered zero.
 */
using UnityEngine;

public enum ButtonEvent_SingleEvent{
	Quit = 0
	
}
