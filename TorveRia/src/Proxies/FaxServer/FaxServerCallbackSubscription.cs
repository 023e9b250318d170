/*
 * Relays fax-server callbacks to subscribers through a typed event and then the base
 * subscription's generic notification, so an exception from any handler is caught and traced
 * instead of reaching the caller.
 */
using System;
using TorveRia.Proxies.ChangeManagement.Subscriptions;
using TorveRia.WSCDS;
using TorroTia.Tracing;

namespace TorveRia.Proxies.FaxServer
{
    public class FaxServerCallbackSubscription : CallbackSubscription
    {
        public event OnFaxServerCallback FaxServerCallback;

        /// <summary>
        /// Typed handlers run first, then the generic Notify path, and then tracing.
        /// </summary>
        internal void NotifyFaxServerCallback(FaxServerCallbackEventArgs args)
        {
            // An exception thrown by a typed handler skips Notify and TraceNotify for this
            // callback.
            try
            {
                ClassTraceNotify.TraceInfo("NotifyFaxServerCallback", "()");
                if (FaxServerCallback != null)
                    FaxServerCallback(this, args);


                this.Notify( args );
                TraceNotify( args );
            }
            catch (Exception ex)
            {
                CallbackSubscription.ClassTrace.TraceError("Notify", "Notify failed: {0}", ex.Message);
                // The error line carries only the message; the full exception is traced only when
                // info tracing is switched on.
                if (ClassTrace.TraceSwitch.TraceInfo)
                    ClassTrace.TraceException(ex, true);
            }

        }

        /// <summary>
        /// This constructor fixes the subscription type as Unspecified.
        /// </summary>
        public FaxServerCallbackSubscription() : 
            base( SubscriptionType.Unspecified )
        {
        }

    }
}
