/*
 * Fills the first ranking frame with the local player's name, score and photo when a click is
 * released over this object's collider. If the player data returns no user, it blanks the frame
 * instead. The frame's text and photo objects are looked up by name on every click, so they must
 * exist in the scene then.
 */
using UnityEngine;

public class LJ_ButtonEvent_RankingPage : MonoBehaviour {
    private LJ_SaveData_Player lj_SaveData_Player_CS;   

    void Start() {
        //綁定數據腳本控制中心
        if (GameObject.Find("LJ_SaveData"))
            lj_SaveData_Player_CS = GameObject.Find("LJ_SaveData").GetComponent<LJ_SaveData_Player>();
	}

    void OnMouseUpAsButton(){
        Facebook_Data _data = lj_SaveData_Player_CS.LJ_Get_Self_UserData();

        if (_data != null) {
            GameObject.Find("FB_Frame_No_1_Name").GetComponent<TextMesh>().text = _data.name;
            GameObject.Find("FB_Frame_No_1_Score").GetComponent<TextMesh>().text = _data.score.ToString();

            MeshRenderer _mr = GameObject.Find("FB_Frame_No_1_Photo").GetComponent<MeshRenderer>();
            // White color keeps the photo fully opaque and untinted.
            _mr.material.mainTexture = _data.picture;
            _mr.material.color = Color.white;
        }
        else {
            GameObject.Find("FB_Frame_No_1_Name").GetComponent<TextMesh>().text = string.Empty;
            GameObject.Find("FB_Frame_No_1_Score").GetComponent<TextMesh>().text = string.Empty;

            MeshRenderer _mr = GameObject.Find("FB_Frame_No_1_Photo").GetComponent<MeshRenderer>();
            // Alpha 0 hides the photo, while the previously assigned texture stays on the
            // material.
            _mr.material.color = new Color(1, 1, 1, 0);
        }
    }    
}
