// Stand-in for the Google Mobile Ads plugin: no network; a requested ad counts as loaded, and showing one says so on the console.
using System;

namespace GoogleMobileAds.Api
{
	public class AdRequest
	{
		public class Builder
		{
			public AdRequest Build() { return new AdRequest(); }
		}
	}

	public class AdSize
	{
		public static readonly AdSize Banner = new AdSize();
	}

	public enum AdPosition { Bottom }

	public class BannerView
	{
		private readonly string adUnitId;
		public BannerView(string adUnitId, AdSize adSize, AdPosition position) { this.adUnitId = adUnitId; }
		public void LoadAd(AdRequest request) { Console.WriteLine("banner requested: " + adUnitId); }
		public void Show() { Console.WriteLine("banner shown: " + adUnitId); }
	}

	public class InterstitialAd
	{
		private readonly string adUnitId;
		private bool loaded;
		public InterstitialAd(string adUnitId) { this.adUnitId = adUnitId; }
		/// <summary>
		/// Loaded at once; the real plugin loads asynchronously.
		/// </summary>
		public void LoadAd(AdRequest request) { loaded = true; }
		public bool IsLoaded() { return loaded; }
		public void Show() { Console.WriteLine("interstitial shown: " + adUnitId); }
	}
}
