// Written for the Google Mobile Ads plugin's missing InterstitialAd: each call goes to its ad client,
// here the stand-in AdClient.
using GoogleMobileAds.Common;

namespace GoogleMobileAds.Api
{
    public class InterstitialAd
    {
        private readonly IGoogleMobileAdsInterstitialClient client = new AdClient();

        public InterstitialAd(string adUnitId) => client.CreateInterstitialAd(adUnitId);

        public void LoadAd(AdRequest request) => client.LoadAd(request);
        public bool IsLoaded() => client.IsLoaded();
        public void Show() => client.ShowInterstitial();
        public void Destroy() => client.DestroyInterstitial();
    }
}
