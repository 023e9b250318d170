using System;
using System.ServiceModel;
using TorveRia.WSCDS;

namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
    /// <summary>
    /// Callback subscription with callback for Tenant
    /// </summary>
    public class TenantSubscription : CallbackSubscription
    {
        /// <summary>
        /// Params empty constructor
        /// </summary>
        public TenantSubscription()
            : base(SubscriptionType.Tenant)
        {
        }

        #region Tenant change

        /// <summary>
        /// This event is invoked when a Tenant config has been changed (deleted, modified or added)
        /// </summary>
        public event OnTenantChanged TenantConfigChanged;
        #endregion

        #region Member functions internal for TorveRia

        /// <summary>
        /// Calls all items of callbacks. 
        /// </summary>
        /// <param name="info">change info returned by server</param>
        /// <param name="config">config item</param>
        internal void Notify(TChangeInfo info, TTenant config)
        {

            // Every failure in this block is traced and swallowed, so the caller of Notify never
            // gets an exception back.
            try
            {
                // Reads info.EntityID first; a null info throws here and is only traced, so no
                // handler runs.
                ClassTrace.TraceInfo("Notify", "Tenant: {0}", info.EntityID);

                // trace notify
                TenantEventArgs args = new TenantEventArgs(info, config);

                // Fire callback event
                if (TenantConfigChanged != null)
                {
                    // Handlers run in order: TenantConfigChanged, then the virtual
                    // OnTenantChanged, then the base class event. An exception in an earlier one
                    // stops the later ones from being called.
                    TenantConfigChanged(this, args);
                }

                // Fire virtual function
                this.OnTenantChanged(info, config);

                // do base class notify - this will invoke additional event handlers registered at base class event
                Notify(args);

                // Runs only when every handler before it returned normally.
                TraceNotify(args);
            }
            catch (Exception ex)
            {
                // Only the message goes out at error level; the stack trace is written only when
                // info tracing is on.
                ClassTrace.TraceError("Notify", "Notify failed: {0}", ex.Message);
                if (ClassTrace.TraceSwitch.TraceInfo) ClassTrace.TraceException(ex, true);
            }
        }
        #endregion

        #region additional virtual notification functions
        /// <summary>
        /// virtual function can be overridden by derived classes - ensures delivery to objects using this subscription
        /// </summary>
        /// <param name="info">change info returned by server</param>
        /// <param name="tenantConfig">Tenant configuration</param>
        public virtual void OnTenantChanged(TChangeInfo info, TTenant tenantConfig)
        {
        }
        #endregion
        
    }
}
