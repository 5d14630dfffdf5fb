using System;

namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Defines the params for an AdMob Rewarded Ad.
    /// </summary>
    public class Reward : EventArgs
    {
        /// <summary>
        /// Type stays null and Amount 0 until the rewarded ad sets them.
        /// </summary>
        public Reward()
        {
        }

        /// <summary>
        /// Gets or sets the type.
        /// </summary>
        /// <value>The type of the reward.</value>
        public string Type { get; set; }

        /// <summary>
        /// Gets or sets the amount.
        /// </summary>
        /// <value>The amount to be rewarded to the user.</value>
        public double Amount { get; set; }
    }
}
