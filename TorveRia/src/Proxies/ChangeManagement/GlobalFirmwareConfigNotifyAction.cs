/*
 * Forwards a global firmware configuration change, with the names of the properties that changed,
 * to a GlobalFtpConfigSubscription. The change info, the trace and the modified names come from
 * GenericNotifyAction; this class adds only the firmware object.
 */
using TorveRia.WSCDS;
using TorveRia.Proxies.ChangeManagement.Subscriptions;

using TorroTia.Tracing;
using System;

namespace TorveRia.Proxies.ChangeManagement
{
    class GlobalFirmwareConfigNotifyAction : GenericNotifyAction
    {
        protected TGlobalFirmware config;

        public GlobalFirmwareConfigNotifyAction(CallbackFacade callbackFacade, TChangeInfo info, TGlobalFirmware config, String[] modifiedProperties)
            : base(callbackFacade, info, modifiedProperties)
        {
            this.config = config;
        }

        public override void ProcessAction()
        {
            CallbackSubscription callbackSubscription = callbackFacade.GetSubscription(info.SubscriptionID, GetType().Name);
            if (callbackSubscription != null && callbackSubscription is GlobalFtpConfigSubscription)
            {
                ClassTrace.TraceVerbose("OnNotify", "(Type: {0}, EntryID: {1})", callbackSubscription.SubscriptionType, info.EntityID);

                ((GlobalFtpConfigSubscription)callbackSubscription).NotifyFtpChange(info, config, modifiedParameters);
            }
        }
    }
}
