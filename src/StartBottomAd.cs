using GoogleMobileAds.Api;
using UnityEngine;

public class StartBottomAd : MonoBehaviour
{
	/// <summary>
	/// Kept so destroyBanner can release this native banner.
	/// </summary>
	private BannerView bannerView;

	void Start ()
	{
		RequestBottomBanner ();
	}

	private void RequestBottomBanner ()
	{
		string adUnitId = "YOUR_AD_UNIT_ID";

		// Create a 320x50 banner at the bottom of the screen.
		bannerView = new BannerView (adUnitId, AdSize.Banner, AdPosition.Bottom);
		// A default request with no targeting set.
		AdRequest request = new AdRequest.Builder ().Build ();
		bannerView.LoadAd (request);

	}

	public void destroyBanner ()
	{
		bannerView.Destroy ();
	}
}
