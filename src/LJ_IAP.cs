using Billing;
using UnityEngine;

/// <summary>
/// Buys game money packs with real money: a product id and an amount of game money per pack.
/// </summary>
public class LJ_IAP : MonoBehaviour {

	public string[] LJ_Product_ID = { "money_pack_1", "money_pack_2", "money_pack_3" };
	public int[] LJ_Money_Amount = { 1000, 5000, 12000 };

	LJ_SaveData_Player lj_SaveData_Player_CS;
	LJ_Common_UI lj_Common_UI_CS;

	void Start () {
		if(GameObject.Find("LJ_SaveData"))
			lj_SaveData_Player_CS = GameObject.Find("LJ_SaveData").GetComponent<LJ_SaveData_Player>();

		if(GameObject.Find("Common_UI"))
			lj_Common_UI_CS = GameObject.Find("Common_UI").GetComponent<LJ_Common_UI>();
	}

	/// <summary>
	/// Paid, the pack's money is added and shown on its reward page; unpaid, the network tip opens.
	/// </summary>
	public void LJ_Buy_Money_FUN(int type){
		BillingService.Purchase(LJ_Product_ID[type], (bool paid) => {
			if(paid){
				lj_SaveData_Player_CS.LJ_Money += LJ_Money_Amount[type];
				lj_Common_UI_CS.LJ_Show_Reward_Page_FUN(Common_Page.Get_GameMoney, LJ_Money_Amount[type]);
			}
			else
				lj_Common_UI_CS.LJ_Open_Tip_Page(Tip_Page.Network_Error);
		});
	}
}
