// Stand-in for the Google Mobile Ads plug-in: reaches no server and writes what each ad does.
using System;

namespace GoogleMobileAds.Api {
	/// <summary>
	/// Raises AdLoaded at once and ignores the request; the real plug-in fetches ads asynchronously
	/// first.
	/// </summary>
	public enum AdSize { SmartBanner }

	public enum AdPosition { Bottom }

	public class AdRequest {
		public class Builder {
			public Builder AddTestDevice(string deviceId) {
				return this;
			}

			public AdRequest Build() {
				return new AdRequest();
			}
		}
	}

	public class Ad {
		string name;
		public event EventHandler<EventArgs> AdLoaded;

		protected Ad(string name) {
			this.name = name;
		}

		public void LoadAd(AdRequest request) {
			Console.WriteLine(name + " loaded");
			AdLoaded?.Invoke(this, EventArgs.Empty);
		}

		public void Show() {
			Console.WriteLine(name + " shown");
		}

		public void Destroy() {
			Console.WriteLine(name + " destroyed");
		}
	}

	public class InterstitialAd : Ad {
		public InterstitialAd(string adUnitId) : base(adUnitId) {
		}
	}

	public class BannerView : Ad {
		public BannerView(string adUnitId, AdSize size, AdPosition position) : base(adUnitId + " " + size + " at " + position) {
		}
	}
}
