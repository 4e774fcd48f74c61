using UnityEngine;

/// <summary>
/// Made while the score list is read; the scores themselves go to LJ_SaveData_Player.
/// </summary>
public class Facebook_Score {

}
