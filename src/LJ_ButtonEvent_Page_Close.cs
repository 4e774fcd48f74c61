/*
 * Hides pages when a click is released over this object's collider: it plays the button sound,
 * deactivates each listed page and the optional mask, then closes the banner ad. The sound and ad
 * steps are skipped when Start found no object with the matching name.
 */
using UnityEngine;

public class LJ_ButtonEvent_Page_Close : MonoBehaviour {
    public GameObject[] LJ_Close_Target_Page_GO;
    public GameObject LJ_Target_UI_Mask_GO;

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

        // Every element must be assigned, because a null entry throws before the mask and ad are
        // handled.
        foreach (GameObject _GO in LJ_Close_Target_Page_GO)
            _GO.SetActive(false);

        if (LJ_Target_UI_Mask_GO != null)
            LJ_Target_UI_Mask_GO.SetActive(false);

        //關閉廣告
        if (lj_Admob_Banner_CS != null)
            lj_Admob_Banner_CS.LJ_Open_Close_AD_FUN(false);
    }
}
