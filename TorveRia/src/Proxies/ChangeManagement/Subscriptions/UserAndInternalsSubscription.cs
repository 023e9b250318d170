using TorveRia.WSCDS;

namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
    /// <summary>
    /// Event arguments of a change of a user together with their internal numbers.
    /// </summary>
    public class UserAndInternalsEventArgs : CallbackEventArgs
    {
        internal UserAndInternalsEventArgs(TChangeInfo Info)
            : base(SubscriptionType.InternalNumbers, Info)
        {
        }
    }

    /// <summary>
    /// Manages a subscription for changes of a user and their internal numbers.
    /// </summary>
    public class UserAndInternalsSubscription : CallbackSubscription
    {
        /// <summary>
        /// Add an event handler here
        /// </summary>
        public event OnUserAndInternalsChanged UserAndInternalsChanged;

        public UserAndInternalsSubscription()
            : base(SubscriptionType.InternalNumbers)
        {
        }

    }
}
