using System;
using System.Xml.Serialization;
using TorveRia.Proxies.ChangeManagement.Subscriptions;
using TorveRia.WSCDS;
using TorroTia.Stream;
using STrace = TorroTia.Tracing.STraceInfo;
using STraceModules = TorroTia.Tracing.TraceModules;

#if (!SILVERLIGHT)
using IpPbx.Cloud.Configuration.Model.Info;
using TorroTia;
#endif

namespace TorveRia.Proxies.ChangeManagement
{
    internal class UserPresenceConfigNotifyAction : NotifyQueue.NotifyAction
    {
        private TChangeInfo info;

        private TUserPresenceData config;

        public UserPresenceConfigNotifyAction(CallbackFacade callbackFacade,
            TChangeInfo info, TUserPresenceData config)
            : base(callbackFacade)
        {
            this.info = info;
            this.config = config;
        }

        public override void ProcessAction()
        {
            CallbackSubscription subscription = callbackFacade.GetSubscription(info.SubscriptionID, this.GetType().Name);
            if ((subscription != null) && (subscription is UserPresenceDataSubscription))
            {
                ClassTrace.TraceVerbose("OnNotify", "(Type: {0}, EntryID: {1})",
                    subscription.SubscriptionType, info.EntityID);
                ((UserPresenceDataSubscription)subscription).NotifyPresenceData(info, config);
            }
        }

        internal static STrace ClassTrace = new STrace(STraceModules.SDK, typeof(CtiNotifyAction));
    }
}
