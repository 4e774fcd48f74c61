/*
 * Opens pages when a click is released over this object's collider, unless a guard object is
 * assigned and already active. Otherwise it activates each listed page and the mask, then shows
 * the banner ad.
 */
using UnityEngine;

public class LJ_ButtonEvent_Page_Open : MonoBehaviour {
    public GameObject[] LJ_Open_Target_Page_GO;
    public GameObject LJ_Target_UI_Mask_GO;
    public GameObject LJ_Condition_NoActive_GO;

    private LJ_Admob_Banner lj_Admob_Banner_CS;
    private LJ_Music_All lj_Music_All_CS;

    void Start() {
        //綁定音樂腳本控制中心
        if (GameObject.Find("LJ_Music_All"))
            lj_Music_All_CS = GameObject.Find("LJ_Music_All").GetComponent<LJ_Music_All>();

        //綁定數據腳本控制中心
        if (GameObject.Find("LJ_SaveData"))
            lj_Admob_Banner_CS = GameObject.Find("LJ_SaveData").GetComponent<LJ_Admob_Banner>();
    }

    void OnMouseUpAsButton() {
        //按鈕音效
        if (lj_Music_All_CS != null)
            lj_Music_All_CS.LJ_Sound_CS.LJ_Play_FUN(Sound_Enum.Button_Touch);

        //當 條件值存在 並且 已經開啟 直接跳出
        if (LJ_Condition_NoActive_GO != null && LJ_Condition_NoActive_GO.activeSelf)
            return;

        // This is reached only when the guard is unset or inactive, and the button sound above has
        // already played in either case.
        foreach (GameObject _GO in LJ_Open_Target_Page_GO)
            _GO.SetActive(true);

        // The mask must be assigned, because it is activated without a null check before the ad is
        // shown.
        LJ_Target_UI_Mask_GO.SetActive(true);

        //顯示廣告
        if (lj_Admob_Banner_CS != null)
            lj_Admob_Banner_CS.LJ_Open_Close_AD_FUN(true);
    }
}
