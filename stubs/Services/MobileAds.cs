// Stand-in for the ad plug-in's native template ad type (GoogleMobileAds.Api), which
// src/GoogleMobileAds/Api/CustomNativeEventArgs.cs names. No ad network is reached.
namespace GoogleMobileAds.Api
{
    public class CustomNativeTemplateAd { }
}
