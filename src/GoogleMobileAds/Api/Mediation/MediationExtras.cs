using System.Collections.Generic;

namespace GoogleMobileAds.Api.Mediation
{
    /// <summary>
    /// Ad network extras implement this class to pass new extra parameters to an adapter.
    /// </summary>
    public abstract class MediationExtras
    {
        public MediationExtras()
        {
            // Created here so subclasses start with an empty, non-null dictionary they can fill.
            Extras = new Dictionary<string, string>();
        }

        /// <summary>
        /// Only subclasses can swap the dictionary, but any caller can still add or change entries.
        /// </summary>
        public Dictionary<string, string> Extras { get; protected set; }

        /// <summary>
        /// Gets the android mediation extra builder class name.
        /// </summary>
        /// <value>The android mediation extra builder class name.</value>
        public abstract string AndroidMediationExtraBuilderClassName { get; }

        /// <summary>
        /// Gets the ios mediation extra builder class name.
        /// </summary>
        /// <value>The ios mediation extra builder class name.</value>
        public abstract string IOSMediationExtraBuilderClassName { get; }
    }
}
