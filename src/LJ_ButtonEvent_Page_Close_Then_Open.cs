/*
 * Swaps pages when a click is released over this object's collider: after the button sound it
 * deactivates each close target, then activates each open target, and shows the banner ad. Because
 * closing runs first, an object listed in both arrays ends up active.
 */
using UnityEngine;

public class LJ_ButtonEvent_Page_Close_Then_Open : MonoBehaviour {
    public GameObject[] LJ_Close_Target_Page_GO;
    public GameObject[] LJ_Open_Target_Page_GO;
    private LJ_Admob_Banner lj_Admob_Banner_CS;
    private LJ_Music_All lj_Music_All_CS;

    /// <summary>
    /// Each lookup runs once; if the named object is absent, the reference stays null and the
    /// matching step is skipped on click.
    /// </summary>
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

        foreach (GameObject _GO in LJ_Close_Target_Page_GO)
            _GO.SetActive(false);

        foreach (GameObject _GO in LJ_Open_Target_Page_GO)
            _GO.SetActive(true);
        
        //顯示廣告
        if (lj_Admob_Banner_CS != null)
            lj_Admob_Banner_CS.LJ_Open_Close_AD_FUN(true);
    }
}
