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
    internal class UserDefaultOutgoingInternalNotifyAction : NotifyQueue.NotifyAction
    {
        private TChangeInfo info;

        private TUserDefaultOutgoingExtension config;

        public UserDefaultOutgoingInternalNotifyAction(CallbackFacade callbackFacade,
            TChangeInfo info, TUserDefaultOutgoingExtension config)
            : base(callbackFacade)
        {
            this.info = info;
            this.config = config;
        }

        public override void ProcessAction()
        {
            CallbackSubscription subscription = callbackFacade.GetSubscription(info.SubscriptionID, this.GetType().Name);

            if ((subscription != null) && (subscription is UserDefaultOutgoingInternalSubscription))
            {
                ClassTrace.TraceVerbose("OnNotify", "(Type: {0}, EntryID: {1})",
                    subscription.SubscriptionType, info.EntityID);

                ((UserDefaultOutgoingInternalSubscription)subscription).NotifyUserDefaultOutgoingInternal(info, config);
            }
        }

        internal static STrace ClassTrace = new STrace(STraceModules.SDK, typeof(UserDefaultOutgoingInternalNotifyAction));
    }
}
