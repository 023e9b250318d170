/*
 * Passes a change of a user's static data on to subscribers: NotifyUserStatic builds one
 * UserStaticEventArgs from the change info and the new config, raises UserStaticConfigChanged,
 * then calls the base Notify with the same args. Exceptions are caught and traced, so the caller
 * never sees one.
 */
using System;
using TorveRia.WSCDS;

namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
    /// <summary>Change of a user's static data, with the new configuration.</summary>
    public class UserStaticEventArgs : CallbackEventArgs
    {
        private readonly TUserStatic config;

        internal UserStaticEventArgs(TChangeInfo info, TUserStatic config)
            : base(SubscriptionType.UserStaticConfig, info)
        {
            this.config = config;
            TableName = "Users";
        }

        public TUserStatic StaticUserConfig
        {
            get { return config; }
        }
    }

    /// <summary>Subscription for changes of a user's static data.</summary>
    public class UserStaticSubscription : CallbackSubscription
    {
        public event OnUserStaticChanged UserStaticConfigChanged;

        public UserStaticSubscription()
            : base(SubscriptionType.UserStaticConfig)
        {
        }

        internal void NotifyUserStatic(TChangeInfo info, TUserStatic config)
        {
            try
            {
                ClassTrace.TraceInfo("NotifyUserStatic", "User: {0}", info.EntityID);
                UserStaticEventArgs eventArgs = new UserStaticEventArgs(info, config);
                // If a handler of this event throws, the Notify call below is skipped for this
                // change.
                if (UserStaticConfigChanged != null)
                    UserStaticConfigChanged(this, eventArgs);
                Notify(eventArgs);
            }
            catch (Exception ex)
            {
                // Only the message is traced; the caller carries on as if the notify had finished.
                ClassTrace.TraceError("Notify", "Notify failed: {0}", ex.Message);
            }
        }
    }
}
