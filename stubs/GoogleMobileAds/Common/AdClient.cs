// Stand-in for the Google Mobile Ads native ad client (no ad network here): it writes a line a call,
// and an ad is loaded once LoadAd was called, until it is destroyed; an interstitial is used up once shown.
using System;
using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    internal class AdClient : IGoogleMobileAdsBannerClient, IGoogleMobileAdsInterstitialClient
    {
        private string ad;
        private bool loaded;

        public void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position)
        {
            ad = "banner " + adUnitId + " " + adSize + " at " + position;
            Say("created");
        }

        public void CreateInterstitialAd(string adUnitId)
        {
            ad = "interstitial " + adUnitId;
            Say("created");
        }

        public void LoadAd(AdRequest request)
        {
            loaded = true;
            Say("loaded");
        }

        public bool IsLoaded() => loaded;
        public void ShowBannerView() => Show();
        public void ShowInterstitial()
        {
            Show();
            loaded = false;
        }
        public void HideBannerView() => Say("hidden");
        public void DestroyBannerView() => Destroy();
        public void DestroyInterstitial() => Destroy();

        private void Show() => Say(loaded ? "shown" : "not shown: no ad loaded");

        private void Destroy()
        {
            loaded = false;
            Say("destroyed");
        }

        private void Say(string what) => Console.WriteLine("ad: " + ad + " " + what);
    }
}
