/*
 * Raises voice message notifications. NotifyVoiceMessage builds a VoiceMessageEventArgs and passes
 * it first to the event handlers, then to the overridable hook, and then to the inherited Notify.
 * Any exception is logged and swallowed, so a failing handler skips the later steps without
 * reaching the caller.
 */
using System;
using IpPbx.Configuration.Model.Info;
using TorveRia.WSCDS;

namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
    public class VoiceMessageSubscription : CallbackSubscription
    {
        public event OnVoiceMessage VoiceMessageChanged;

        /// <summary>
        /// Initializes a new instance of the <see cref="VoiceMessageSubscription"/> class.
        /// </summary>
        public VoiceMessageSubscription() : base(SubscriptionType.VoiceMessages)
        {
        }

        internal void NotifyVoiceMessage(TChangeInfo info, VoiceMessageEventInfo voiceMessageEventInfo)
        {
            try
            {
                // Reads voiceMessageEventInfo.UserId before the args exist, so a null payload goes
                // straight to the catch and no subscriber is told.
                ClassTrace.TraceInfo("NotifyVoiceMessage", "User: {0}", voiceMessageEventInfo.UserId);
                VoiceMessageEventArgs args = new VoiceMessageEventArgs(info, voiceMessageEventInfo);

                if (VoiceMessageChanged != null)
                {
                    VoiceMessageChanged(this, args);
                }
                OnVoiceMessageChanged(info, voiceMessageEventInfo);
                Notify(args);
            }
            catch (Exception ex)
            {
                ClassTrace.TraceError("Notify", "Notify failed: {0}", ex.Message);
                if (ClassTrace.TraceSwitch.TraceInfo)
                {
                    ClassTrace.TraceException(ex, true);
                }
            }
        }

        /// <summary>
        /// Empty hook for subclasses. Its voicemailCounter parameter receives the same
        /// VoiceMessageEventInfo that the event args carry.
        /// </summary>
        public virtual void OnVoiceMessageChanged(TChangeInfo info, VoiceMessageEventInfo voicemailCounter)
        { }
    }
}
