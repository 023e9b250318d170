/*
 * Passes a voice message event to its subscriber. The event data and change info wait in fields
 * until ProcessAction, which finds the subscription by SubscriptionID and calls NotifyVoiceMessage
 * only when it is a VoiceMessageSubscription.
 */
using IpPbx.Configuration.Model.Info;

using TorveRia.WSCDS;
using TorveRia.Proxies.ChangeManagement.Subscriptions;

using TorroTia.Tracing;

namespace TorveRia.Proxies.ChangeManagement
{
    class NotifyVoiceMessageAction : NotifyQueue.NotifyAction
    {
        internal static STraceInfo ClassTrace = new STraceInfo(TraceModules.ProcessEvents, typeof(NotifyVoiceMessageAction));
        private TChangeInfo _info;
        private VoiceMessageEventInfo _voiceMessageEventInfo;

        public NotifyVoiceMessageAction(CallbackFacade callbackFacade, TChangeInfo info, VoiceMessageEventInfo voiceMessageEventInfo) : base(callbackFacade)
        {
            _voiceMessageEventInfo = voiceMessageEventInfo;
            _info = info;
        }

        public override void ProcessAction()
        {
            CallbackSubscription callbackSubscription = callbackFacade.GetSubscription(_info.SubscriptionID, GetType().Name);
            // The as cast turns both a missing subscription and a mismatched type into null, so
            // nothing is sent in either case.
            VoiceMessageSubscription dataSubscription = callbackSubscription as VoiceMessageSubscription;
            if (dataSubscription != null)
            {
                ClassTrace.TraceVerbose("NotifyDataUpdate", "(Type: {0}, EntryID: {1})", dataSubscription.SubscriptionType, _info.EntityID);
                dataSubscription.NotifyVoiceMessage(_info, _voiceMessageEventInfo);
            }
        }
    }
}
