/*
 * Passes a change of a user's remote inquiry settings on to subscribers. The specific event
 * UserRemoteInquiryChanged is raised first and the base Notify second, both with the same args
 * object, so handlers of the event see the change before the generic path does; the whole sequence
 * sits in one try, and a failure is traced, not rethrown.
 */
using System;
using TorveRia.WSCDS;

namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
    /// <summary>Change of a user's remote inquiry settings, with the new configuration.</summary>
    public class UserRemoteInquiryEventArgs : CallbackEventArgs
    {
        private readonly TRemoteInquiry config;

        internal UserRemoteInquiryEventArgs(TChangeInfo info, TRemoteInquiry config)
            : base(SubscriptionType.RemoteInquiry, info)
        {
            this.config = config;
            TableName = "Users";
        }

        public TRemoteInquiry UserRemoteInquiryConfig
        {
            get { return config; }
        }
    }

    /// <summary>Subscription for changes of a user's remote inquiry settings.</summary>
    public class UserRemoteInquirySubscription : CallbackSubscription
    {
        public event OnCallbackRemoteInquiry UserRemoteInquiryChanged;

        public UserRemoteInquirySubscription()
            : base(SubscriptionType.RemoteInquiry)
        {
        }

        internal void NotifyUserRemoteInquiry(TChangeInfo info, TRemoteInquiry config)
        {
            try
            {
                // A null info fails here, before any args are built or any handler runs, and lands
                // in the catch below.
                ClassTrace.TraceInfo("NotifyUserRemoteInquiry", "User: {0}", info.EntityID);
                UserRemoteInquiryEventArgs eventArgs = new UserRemoteInquiryEventArgs(info, config);
                if (UserRemoteInquiryChanged != null)
                    UserRemoteInquiryChanged(this, eventArgs);
                Notify(eventArgs);
            }
            catch (Exception ex)
            {
                ClassTrace.TraceError("Notify", "Notify failed: {0}", ex.Message);
            }
        }
    }
}
