// Stand-in for the Google Mobile Ads plugin's API (GoogleMobileAds.Api): not the ad service. It
// loads and shows no ad; it only logs what the game asked for. AdPosition is the game's own
// (src/GoogleMobileAds), so a banner takes its position as a plain enum.
using System;
using UnityEngine;

namespace GoogleMobileAds.Api
{
	public class AdSize
	{
		readonly string name;

		AdSize(string name) { this.name = name; }

		public static readonly AdSize Banner = new AdSize("banner");

		public override string ToString() { return name; }
	}

	public class AdRequest
	{
		public class Builder
		{
			public AdRequest Build() { return new AdRequest(); }
		}
	}

	public class BannerView
	{
		readonly string description;

		bool destroyed;

		public BannerView(string adUnitId, AdSize adSize, Enum position) { description = adSize + " banner at " + position; }

		public void LoadAd(AdRequest request) { Engine.Log.Add(description + " loaded"); }

		/// <summary>
		/// Harmless once the banner is destroyed.
		/// </summary>
		public void Hide()
		{
			if (!destroyed)
			{
				Engine.Log.Add(description + " hidden");
			}
		}

		public void Destroy()
		{
			if (!destroyed)
			{
				destroyed = true;
				Engine.Log.Add(description + " destroyed");
			}
		}
	}

	public class InterstitialAd
	{
		bool loaded;

		public InterstitialAd(string adUnitId) { }

		public void LoadAd(AdRequest request)
		{
			loaded = true;
			Engine.Log.Add("interstitial loaded");
		}

		public bool IsLoaded() { return loaded; }

		/// <summary>
		/// Shown once; then it is no longer loaded.
		/// </summary>
		public void Show()
		{
			if (loaded)
			{
				loaded = false;
				Engine.Log.Add("interstitial shown");
			}
		}
	}
}
