/*
 * Passes a change of a user's media configuration on to subscribers. NotifyUserMedia traces the
 * user's entity ID, wraps the change info and the new config in one UserMediaEventArgs, raises
 * UserMediaChanged and then hands the same args to the base Notify; an exception anywhere on that
 * path is traced with its message and goes no further.
 */
using System;
using TorveRia.WSCDS;

namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
    /// <summary>Change of a user's media settings, with the new configuration.</summary>
    public class UserMediaEventArgs : CallbackEventArgs
    {
        private readonly TUserMediaConfig config;

        internal UserMediaEventArgs(TChangeInfo info, TUserMediaConfig config)
            : base(SubscriptionType.UserMediaConfig, info)
        {
            this.config = config;
            // Assigned after the base constructor has run, so every args object of this type names
            // the Users table.
            TableName = "Users";
        }

        public TUserMediaConfig UserMedicConfig
        {
            get { return config; }
        }
    }

    /// <summary>Subscription for changes of a user's media settings.</summary>
    public class UserMediaSubscription : CallbackSubscription
    {
        public event OnCallbackUserMedia UserMediaChanged;

        public UserMediaSubscription()
            : base(SubscriptionType.UserMediaConfig)
        {
        }

        internal void NotifyUserMedia(TChangeInfo info, TUserMediaConfig config)
        {
            try
            {
                ClassTrace.TraceInfo("NotifyUserMedia", "User: {0}", info.EntityID);
                UserMediaEventArgs eventArgs = new UserMediaEventArgs(info, config);
                if (UserMediaChanged != null)
                    UserMediaChanged(this, eventArgs);
                Notify(eventArgs);
            }
            catch (Exception ex)
            {
                ClassTrace.TraceError("Notify", "Notify failed: {0}", ex.Message);
            }
        }
    }
}
