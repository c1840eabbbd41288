using UnityEngine;
using GoogleMobileAds.Api;




public class Ads : MonoBehaviour
{
   

    /// <summary>
    /// Static, so the ads survive scene reloads and each new Ads instance reuses them instead of
    /// requesting them again.
    /// </summary>
    public static BannerView bannerView;
    public  static InterstitialAd interstitial;
   public static int gamePlayed=0;
    void Start()
    {
        
        if (bannerView == null)
        {
            this.RequestTopBanner();
        }
        // Requests again when none exists or the current one was shown or has not finished loading,
        // releasing that one first.
        if (interstitial == null || !interstitial.IsLoaded())
        {
            interstitial?.Destroy();
            this.RequestInterstitial();
        }
        // Counts once per Start, so once per load of a scene holding this component; never reset
        // while the app runs.
        gamePlayed = gamePlayed + 1;
    }
    //Google Ads
     void RequestTopBanner()
    {


        
        string adUnitId = "YOUR_BANNER_AD_UNIT_ID";

        // Create a 320x50 banner at the top of the screen.
        bannerView = new BannerView(adUnitId, AdSize.Banner, AdPosition.Top);
        
        // Create an empty ad request.
        AdRequest request = new AdRequest.Builder().Build();

        // Load the banner with the request.
        bannerView.LoadAd(request);
    }

    private void RequestInterstitial()
    {
        string adUnitId = "YOUR_INTERSTITIAL_AD_UNIT_ID";

        // Initialize an InterstitialAd.
        interstitial = new InterstitialAd(adUnitId);
        
        // Create an empty ad request.
        AdRequest request = new AdRequest.Builder().Build();
        // Load the interstitial with the request.
        interstitial.LoadAd(request);
    }
    public void showBanner()
    {
        bannerView?.Show();
    }
    
    public void hideBanner()
    {
        bannerView?.Hide();
    }
    public void destroyBanner()
    {
        // Cleared, so the next Start requests a new banner.
        bannerView?.Destroy();
        bannerView = null;
    }

    public void showInterstitial()
    {
        // If the ad has not loaded yet, the call does nothing.
        if (interstitial.IsLoaded())
        {

            Debug.Log("show interstitial!!!!!!!!!!!!");
            interstitial.Show();
        }
    }

    public void destroyInterstitialRect()
    {
       
        interstitial.Destroy();
    }

}
