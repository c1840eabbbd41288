// Written for the Google Mobile Ads plugin's missing AdRequest, from its callers: an empty request.
namespace GoogleMobileAds.Api
{
    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build() => new AdRequest();
        }
    }
}
