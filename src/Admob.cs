/*
 * Shows a banner ad at the bottom of the screen: Start initializes the Google Mobile Ads SDK with
 * an app ID, then builds and loads one standard-size banner.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public sealed class MonoPInvokeCallbackAttribute : System.Attribute
{
    /// <summary>
    /// The constructor takes a type but stores nothing.
    /// </summary>
    public MonoPInvokeCallbackAttribute(System.Type type) { }
}

public class Admob : MonoBehaviour
{

    BannerView bannerView;

    // Use this for initialization
    void Start()
    {

        MobileAds.Initialize("YOUR_ADMOB_APP_ID");
        // Called after Initialize so the SDK is set up before the first request.
        this.RequestBanner();
    }

    // Update is called once per frame
    void Update()
    {

    }
    private void RequestBanner()
    {
        string targetId= "YOUR_ADMOB_BANNER_AD_UNIT_ID";
        // The banner is kept in a field.
        this.bannerView = new BannerView(targetId, AdSize.Banner, AdPosition.Bottom);
        AdRequest request = new AdRequest.Builder().Build();
        this.bannerView.LoadAd(request);
    }
}
