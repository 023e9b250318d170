/*
 * Carries one feature-configuration change to subscribers. It pairs the change metadata with a
 * FeatureChanges payload, tagged SubscriptionType.FeatureChanged, with TableName set to "Users".
 */
using TorveRia.WSCDS;

namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
    public class FeatureEventArgs : CallbackEventArgs
    {
        /// <summary>
        /// Exposed through the FeatureChanges property; it stays null when the parameterless
        /// constructor is used.
        /// </summary>
        private FeatureChanges Config;

        //This constructor must be public in order to allow XML Serialization
        public FeatureEventArgs()
            : base(SubscriptionType.FeatureChanged, new TChangeInfo())
        {
            Config = null;
            TableName = "Users";
        }

        internal FeatureEventArgs(TChangeInfo Info, FeatureChanges Config)
            : base(SubscriptionType.FeatureChanged, Info)
        {
            this.Config = Config;
            TableName = "Users";
        }

        public FeatureChanges FeatureChanges
        {
            get { return Config; }
        }

        /// <summary>
        /// Only the subscription type is printed, not the feature changes.
        /// </summary>
        public override string ToString()
        {
            return string.Format("Type: {0}, ...", m_SubscriptionType);
        }
    }
}
