using System;
using TorveRia.WSCDS;

namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
    /// <summary>
    /// Manages a subscription for changed signal relations. Private only!
    /// </summary>
    /// <remarks>
    /// Focus users interest. At least GroupID or UserID must be set.
    /// </remarks>
    public class SignalRelationSubscription : CallbackSubscription
    {
        /// <summary>
        /// Add an event handler here.
        /// </summary>
        public event OnSignalRelationChanged SignalRelationChanged;

        /// <summary>
        /// Constructor
        /// </summary>
        public SignalRelationSubscription()
            : base(SubscriptionType.SignalRelation)
        {
        }

        /// <summary>
        /// Notifies when a signal relation is changed. Only fot private subscription!
        /// </summary>
        internal void NotifySignalRelation(TChangeInfo info, TSignalRelation config)
        {
            try
            {
                // Traces info.EntityID, so a null info fails before any subscriber is reached.
                ClassTrace.TraceInfo("NotifySignalRelation", "SigRelID: {0}", info.EntityID);
                SignalRelationEventArgs args = new SignalRelationEventArgs(info, config);
                if (SignalRelationChanged != null)
                    SignalRelationChanged(this, args);
                // Called even without SignalRelationChanged handlers, so an override alone
                // receives changes.
                OnSignalRelationChanged(info, config);
                this.Notify(args);

                // trace notification about result
                TraceNotify(args);
            }
            catch (Exception err)
            {
                // Makes sure Error tracing is on so this failure is logged. The switch keeps that
                // level afterward.
                if (!ClassTrace.TraceSwitch.TraceError)
                {
                    ClassTrace.TraceSwitch.Level = System.Diagnostics.TraceLevel.Error;
                }
                ClassTrace.TraceError("Notify", "Notify failed: {0}", err.Message);
                // The full exception is written only at Info level.
                if (ClassTrace.TraceSwitch.TraceInfo)
                {
                    ClassTrace.TraceException(err, true);
                }
            }
        }

        /// <summary>
        /// This method will be called from SWConfigData Service  when a signal relation has been changed.
        /// </summary>
        /// <remarks>
        /// To use this subscription you have to override this method. 
        /// Refer to ONLINE API documentation for further details how to control subscriptions.
        /// </remarks>
        public virtual void OnSignalRelationChanged(TChangeInfo info, TSignalRelation signalRelation)
        {
        }
    }
}
