// Stand-in for the Google Mobile Ads (AdMob) plugin: prints each call instead of loading or showing an ad.
using System;

namespace GoogleMobileAds.Api;

public enum AdSize { SmartBanner }
public enum AdPosition { Top }

public class AdRequest {
	public class Builder {
		public AdRequest Build() { return new AdRequest(); }
	}
}

public class BannerView {
	readonly string adUnitId;
	/// <summary>
	/// The size and position are ignored here, whereas the real plugin uses them to size and place
	/// the banner.
	/// </summary>
	public BannerView(string adUnitId, AdSize size, AdPosition position) { this.adUnitId = adUnitId; }
	public void LoadAd(AdRequest request) { Console.WriteLine("AdMob: banner " + adUnitId + " loaded"); }
	public void Show() { Console.WriteLine("AdMob: banner " + adUnitId + " shown"); }
	public void Hide() { Console.WriteLine("AdMob: banner " + adUnitId + " hidden"); }
}

public class InterstitialAd {
	readonly string adUnitId;
	public InterstitialAd(string adUnitId) { this.adUnitId = adUnitId; }
	public void LoadAd(AdRequest request) { Console.WriteLine("AdMob: interstitial " + adUnitId + " loaded"); }
	public void Show() { Console.WriteLine("AdMob: interstitial " + adUnitId + " shown"); }
}
