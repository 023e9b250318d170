using System;

namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
    /// <summary>
    /// Changed Users in table view
    /// </summary>
    /// <remarks>
    /// This is a special private subscription which just sends you a general 
    /// signal that data of one user has been changed.<br/>
    /// The result is for multiple reason not send via Service events. 
    /// If you loose the connection to service, you will reload all configuration data 
    /// anyway (using Service method GetAllUsers). If the notification does not receive your
    /// client, in fact it is done. <br/>
    /// So all you need is the signal that configuration data has been changed. 
    /// </remarks>
    public class DataCacheSubscription : CallbackSubscription
    {
        /// <summary>
        /// Add an event handler here 
        /// </summary>
        public event OnCallback DataCacheChanged;

        /// <summary>
        /// Constructor
        /// </summary>
        public DataCacheSubscription()
            : base(WSCDS.SubscriptionType.UserChanged)
        {
        }

        /// <summary>
        /// Notifies when a User is changed.
        /// </summary>
        internal void NotifyDataCacheChanged(CallbackEventArgs args)
        {
            try
            {
                // With no handler attached the base Notify still runs.
                if (this.DataCacheChanged != null)
                {
                    this.DataCacheChanged(this, args);
                }

                this.Notify(args);

                // trace notification about result
                TraceNotify(args);
            }
            catch (Exception err)
            {
                // Failures are traced and swallowed so the delivery path keeps working.
                ClassTrace.TraceError("Notify", "Notify failed: {0}", err.Message);
                if (ClassTrace.TraceSwitch.TraceInfo)
                {
                    ClassTrace.TraceException(err, true);
                }
            }
        }
    }
}
