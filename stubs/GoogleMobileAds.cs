// Stand-in for the Google Mobile Ads plug-in, with no network: an ad loads at once, and Show and
// Destroy write console lines.
using System;

namespace GoogleMobileAds.Api {
	public enum AdSize { Banner }
	public enum AdPosition { Top }

	public class AdRequest {
		public class Builder { public AdRequest Build() => new AdRequest(); }
	}

	public class BannerView(string adUnitId, AdSize size, AdPosition position) {
		public void LoadAd(AdRequest request) { }
		public void Show() => Console.WriteLine("BannerView.Show " + adUnitId);
		public void Destroy() => Console.WriteLine("BannerView.Destroy");
	}

	public class InterstitialAd(string adUnitId) {
		bool loaded;
		public void LoadAd(AdRequest request) => loaded = true;
		public bool IsLoaded() => loaded;
		public void Show() => Console.WriteLine("InterstitialAd.Show " + adUnitId);
		public void Destroy() => Console.WriteLine("InterstitialAd.Destroy");
	}
}
