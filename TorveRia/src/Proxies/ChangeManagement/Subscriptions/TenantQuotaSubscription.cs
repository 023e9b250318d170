using System;
using IpPbx.Configuration.Model.Info;
using TorveRia.WSCDS;

namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
    /// <summary>
    /// Provides notification events for tenant quota information changes.
    /// </summary>
    public class TenantQuotaSubscription : CallbackSubscription
    {
        /// <summary>
        /// Raised when tenant quota information changes.
        /// </summary>
        public event OnTenantQuotaInfoChanged OnTenantQuotaInfoChanged;

        /// <summary>
        /// Initializes a new instance of the <see cref="TenantQuotaSubscription"/> class.
        /// </summary>
        public TenantQuotaSubscription()
            : base(SubscriptionType.TenantQuotaInfo)
        {
        }

        /// <summary>
        /// Raises the <see cref="OnTenantQuotaInfoChanged"/> event.
        /// </summary>
        /// <param name="info">Change information metadata.</param>
        /// <param name="quotaInfo">Tenant quota info payload.</param>
        internal void NotifyTenantQuotaInfo(TChangeInfo info, TenantFileQuotaInfo quotaInfo)
        {
            // Every failure from the trace call, from event construction or from a subscriber is
            // caught here and only traced, so a handler that throws never reaches the caller and
            // is never retried.
            try
            {
                // A null quotaInfo throws here, before any subscriber runs, and ends up as a
                // traced error only.
                ClassTrace.TraceInfo("NotifyTenantQuotaInfo", quotaInfo.GetSummary());
                TenantQuotaEventArgs args = new TenantQuotaEventArgs(info, quotaInfo);
                // Typed subscribers run before the base Notify, so they see the change first.
                OnTenantQuotaInfoChanged?.Invoke(this, args);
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
    }
}
