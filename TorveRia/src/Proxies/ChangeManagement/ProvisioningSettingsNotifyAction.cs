/*
 * Forwards changed provisioning settings to a ProvisioningSettingsSubscription. The change info
 * and settings are stored at construction; ProcessAction resolves the subscription by
 * SubscriptionID and, if the type matches, calls NotifyProvisioningSettingsChanged with both,
 * otherwise it does nothing.
 */
using IpPbx.Configuration.Model.Info;

using TorveRia.WSCDS;
using TorveRia.Proxies.ChangeManagement.Subscriptions;

using TorroTia.Tracing;

namespace TorveRia.Proxies.ChangeManagement
{
    class ProvisioningSettingsNotifyAction : NotifyQueue.NotifyAction
    {
        internal static STraceInfo ClassTrace = new STraceInfo(TraceModules.ProcessEvents, typeof(ProvisioningSettingsNotifyAction));

        private TChangeInfo info;

        private ProvisioningSettings provisioningSettings;

        public ProvisioningSettingsNotifyAction(CallbackFacade callbackFacade, TChangeInfo info, ProvisioningSettings provisioningSettings) : base(callbackFacade)
        {
            this.info = info;
            this.provisioningSettings = provisioningSettings;
        }

        public override void ProcessAction()
        {
            // info must be non-null, since SubscriptionID is read before any check.
            CallbackSubscription callbackSubscription = callbackFacade.GetSubscription(info.SubscriptionID, GetType().Name);
            if (callbackSubscription != null && callbackSubscription is ProvisioningSettingsSubscription)
            {
                // This trace records only the subscription type, not the entity ID the sibling
                // actions log.
                ClassTrace.TraceVerbose("OnNotify", "(Type: {0})",
                    callbackSubscription.SubscriptionType);

                ((ProvisioningSettingsSubscription)callbackSubscription).NotifyProvisioningSettingsChanged(this.info, provisioningSettings);
            }
        }
    }
}
