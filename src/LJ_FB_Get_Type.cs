/*
 * Two kinds of data to fetch: Name (0) and Pictrue (1).
 */
using UnityEngine;

public enum LJ_FB_Get_Type{
	Name,Pictrue
}
