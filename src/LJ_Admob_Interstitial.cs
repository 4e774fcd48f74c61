using Ads;
using UnityEngine;

/// <summary>
/// Shows the full-screen ad.
/// </summary>
public class LJ_Admob_Interstitial : MonoBehaviour {

	public AdInterstitial LJ_Interstitial = new AdInterstitial();

	public void LJ_Show_Interstitial_AD_FUN(){
		LJ_Interstitial.Show();
	}
}
