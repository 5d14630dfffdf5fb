using System;


namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Event data for a failed ad load; Message stays null until set.
    /// </summary>
    public class AdFailedToLoadEventArgs : EventArgs
    {
        public AdFailedToLoadEventArgs()
        {
        }

        /// <summary>
        /// Gets or sets the message.
        /// </summary>
        /// <value>The message.</value>
        public string Message { get; set; }
    }
}
