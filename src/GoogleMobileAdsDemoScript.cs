using UnityEngine;
using GoogleMobileAds.Api;

/// <summary>
/// Banner and interstitial ads, shared by every scene through static members.
/// </summary>
public class GoogleMobileAdsDemoScript : MonoBehaviour {

	public static BannerView bannerView;
	static InterstitialAd interstitial;

	// Requests the banner, so a scene holding this script has one before levelscript closes it.
	void Start () {
		RequestBanner();
	}

	public static void RequestBanner () {
		bannerView = new BannerView("YOUR_BANNER_AD_UNIT_ID", AdSize.Banner, AdPosition.Bottom);
		bannerView.LoadAd(new AdRequest.Builder().Build());
	}

	public static void RequestInterstitial () {
		interstitial = new InterstitialAd("YOUR_INTERSTITIAL_AD_UNIT_ID");
		interstitial.LoadAd(new AdRequest.Builder().Build());
	}

	// Shows a loaded interstitial; nothing if none was requested.
	public static void ShowInterstitial () {
		if (interstitial != null && interstitial.IsLoaded()) {
			interstitial.Show();
		}
	}
}
