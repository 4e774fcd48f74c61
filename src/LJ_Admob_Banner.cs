using Ads;
using UnityEngine;

/// <summary>
/// Shows or hides the ad banner.
/// </summary>
public class LJ_Admob_Banner : MonoBehaviour {

	public AdBanner LJ_Banner = new AdBanner();

	public void LJ_Open_Close_AD_FUN(bool show){
		if(show)
			LJ_Banner.Show();
		else
			LJ_Banner.Hide();
	}
}
