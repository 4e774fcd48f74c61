// Stand-in for the ad network's full-screen ad (an ad service, not rebuilt): it counts its shows.
namespace Ads {
	public class AdInterstitial {
		public int ShowCount { get; private set; }

		public void Show() {
			ShowCount++;
		}
	}
}
