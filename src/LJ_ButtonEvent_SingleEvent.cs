/*
 * Runs a single action chosen by LJ_SingleEvent_Type after the button sound. Only Quit is handled,
 * so other values do nothing beyond the sound.
 */
using UnityEngine;

public class LJ_ButtonEvent_SingleEvent : MonoBehaviour {
    public ButtonEvent_SingleEvent LJ_SingleEvent_Type;
    private LJ_Common_UI lj_Common_UI_CS;
    private LJ_Music_All lj_Music_All_CS;
  
    void Start() {
        //綁定音樂腳本控制中心
        if (GameObject.Find("LJ_Music_All"))
            lj_Music_All_CS = GameObject.Find("LJ_Music_All").GetComponent<LJ_Music_All>();

        //綁定通用UI控制腳本
        if (GameObject.Find("Common_UI"))
            lj_Common_UI_CS = GameObject.Find("Common_UI").GetComponent<LJ_Common_UI>();
    }

    void OnMouseUpAsButton() {
        //按鈕音效
        if (lj_Music_All_CS != null)
            lj_Music_All_CS.LJ_Sound_CS.LJ_Play_FUN(Sound_Enum.Button_Touch);

        switch (LJ_SingleEvent_Type) {
            //返回主畫面
            case ButtonEvent_SingleEvent.Quit:                    
                    // From SelectLevel the app exits; from any other scene the loading page is
                    // shown and SelectLevel is loaded, so the button steps back one level.
                    if (Application.loadedLevelName == "SelectLevel") {
                        Application.Quit();
                        // Application.Quit is ignored in the editor, so this log shows that the
                        // branch ran.
                        Debug.LogError("Application.Quit");
                    }
                    else {
                        lj_Common_UI_CS.LJ_Show_Common_Page_FUN(Common_Page.Loading_Page);
                        Application.LoadLevel("SelectLevel");
                    }                        
                break;
        }
    }
}
