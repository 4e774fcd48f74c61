// Stand-in for the ad network's banner (an ad service, not rebuilt): it remembers whether it is shown.
namespace Ads {
	public class AdBanner {
		public bool IsShown { get; private set; }

		public void Show() {
			IsShown = true;
		}

		public void Hide() {
			IsShown = false;
		}
	}
}
