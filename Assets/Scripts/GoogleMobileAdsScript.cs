using UnityEngine;
using GoogleMobileAds.Api;
/// <summary>
/// this script requests and shows the Google Mobile Ads of my menus
/// </summary>

public class GoogleMobileAdsScript : MonoBehaviour
{
    // this game's ad unit ids go here
    private const string bannerAdUnitId = "INSERT_BANNER_AD_UNIT_ID_HERE";
    /// <summary>
    /// Each Request call replaces the shared static field, so only the newest banner or
    /// interstitial stays reachable.
    /// </summary>
    private const string interstitialAdUnitId = "INSERT_INTERSTITIAL_AD_UNIT_ID_HERE";

    public static BannerView bannerView;
    public static InterstitialAd interstitial;

    public static void RequestBanner()
    {
        bannerView = new BannerView(bannerAdUnitId, AdSize.Banner, AdPosition.Bottom);
        bannerView.LoadAd(new AdRequest.Builder().Build());
    }

    public static void RequestInterstitial()
    {
        interstitial = new InterstitialAd(interstitialAdUnitId);
        interstitial.LoadAd(new AdRequest.Builder().Build());
    }

    public static void ShowInterstitial()
    {
        // RequestInterstitial must run first, as interstitial is null until then; an ad not yet
        // loaded is skipped, not queued.
        if (interstitial.IsLoaded())
            interstitial.Show();
    }
}
