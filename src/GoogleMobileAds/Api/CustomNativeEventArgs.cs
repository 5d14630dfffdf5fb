using System;

namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Event args that contain a custom native template ad.
    /// </summary>
    public class CustomNativeEventArgs : EventArgs
    {
        /// <summary>
        /// nativeAd stays null until whoever raises the event assigns it.
        /// </summary>
        public CustomNativeEventArgs()
        {
        }

        /// <summary>
        /// Sets the custom template ad.
        /// </summary>
        /// <value>The custom template ad.</value>
        public CustomNativeTemplateAd nativeAd { get; set; }
    }
}
