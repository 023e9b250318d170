/*
 * Passes a change of a user's voicemail counter on to subscribers. NotifyVoiceMailCounter traces
 * the entity ID, raises VoicemailCounterChanged with a new VoicemailCounterEventArgs and then
 * gives the same args to the base Notify; the whole path runs inside one try, so any failure ends
 * in a trace line instead of an exception for the caller.
 */
using System;
using TorveRia.WSCDS;

namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
    /// <summary>Change of a user's voicemail counter, with the new configuration.</summary>
    public class VoicemailCounterEventArgs : CallbackEventArgs
    {
        private readonly TVoicemailCounter config;

        internal VoicemailCounterEventArgs(TChangeInfo info, TVoicemailCounter config)
            : base(SubscriptionType.VoiceMailCounter, info)
        {
            this.config = config;
            // Like the other user change args, this one names the Users table, set after the base
            // constructor has run.
            TableName = "Users";
        }

        public TVoicemailCounter VoicemailCounter
        {
            get { return config; }
        }
    }

    /// <summary>Subscription for changes of a user's voicemail counter.</summary>
    public class VoicemailCounterSubscription : CallbackSubscription
    {
        public event OnVoicemailCounter VoicemailCounterChanged;

        public VoicemailCounterSubscription()
            : base(SubscriptionType.VoiceMailCounter)
        {
        }

        internal void NotifyVoiceMailCounter(TChangeInfo info, TVoicemailCounter config)
        {
            try
            {
                ClassTrace.TraceInfo("NotifyVoiceMailCounter", "User: {0}", info.EntityID);
                VoicemailCounterEventArgs eventArgs = new VoicemailCounterEventArgs(info, config);
                if (VoicemailCounterChanged != null)
                    VoicemailCounterChanged(this, eventArgs);
                Notify(eventArgs);
            }
            catch (Exception ex)
            {
                ClassTrace.TraceError("Notify", "Notify failed: {0}", ex.Message);
            }
        }
    }
}
