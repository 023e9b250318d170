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
    internal class UserPhoneBookNotifyAction : NotifyQueue.NotifyAction
    {
        private TChangeInfo info;

        private TPhoneBook config;

        public UserPhoneBookNotifyAction(CallbackFacade callbackFacade,
            TChangeInfo info, TPhoneBook config)
            : base(callbackFacade)
        {
            this.info = info;
            this.config = config;
        }

        public override void ProcessAction()
        {
            CallbackSubscription subscription = callbackFacade.GetSubscription(info.SubscriptionID, this.GetType().Name);

            if ((subscription != null) && (subscription is UserPhoneBookSubscription))
            {
                ClassTrace.TraceVerbose("OnNotify", "(Type: {0}, EntryID: {1})",
                    subscription.SubscriptionType, info.EntityID);

                ((UserPhoneBookSubscription)subscription).Notify(info, config);
            }
        }

        internal static STrace ClassTrace = new STrace(STraceModules.SDK, typeof(UserPhoneBookSubscription));
        
    }
}
