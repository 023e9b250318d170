using System;
using System.ServiceModel;
using TorveRia.WSCDS;

namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
    /// <summary>
    /// Callback subscription with callback for call profile items
    /// </summary>
    internal class CallProfileItemSubscription : CallbackSubscription
    {
        /// <summary>
        /// Params empty constructor
        /// </summary>
        public CallProfileItemSubscription()
            : base(SubscriptionType.CallProfileItem)
        {
        }

        #region profile item change
        /// <summary>
        /// This event is invoked when a callprofile item has been changed (deleted, modified or added)
        /// </summary>
        public event OnProfileItemChanged ProfileItemChanged;
        #endregion

        #region Member functions internal for TorveRia
        /// <summary>
        /// Calls all items of callbacks. 
        /// </summary>
        /// <param name="info">change info returned by server</param>
        /// <param name="config">config item</param>
        internal void Notify(TChangeInfo info, TProfileItem config)
        {

            // Every failure in this block is traced and swallowed, so the server-side dispatcher
            // never sees an exception from a subscriber.
            try
            {
                // Reads info.EntityID before anything else; a null info throws here and is only
                // traced, so no handler runs.
                ClassTrace.TraceInfo("NotifyProfileItem", "entry: {0}", info.EntityID);

                // trace notify
                CallProfileItemEventArgs args = new CallProfileItemEventArgs(info, config);

                // Fire callback event
                if (ProfileItemChanged != null)
                {
                    // Handlers run in order: this event, then the virtual OnProfileItemChanged,
                    // then the base class event. An exception in an earlier one stops the later
                    // ones from being called.
                    ProfileItemChanged(this, args);
                }

                // Fire virtual function
                this.OnProfileItemChanged(info, config);

                // do base class notify - this will invoke additional event handlers registered at base class event
                Notify(args);
                
                // Runs only when every handler before it returned normally.
                TraceNotify(args);
            }
            catch (Exception ex)
            {
                // Only the message is traced at error level; the full exception is written only
                // when info tracing is switched on.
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
        /// <param name="profileItemConfig">profile item configuration</param>
        public virtual void OnProfileItemChanged(TChangeInfo info, TProfileItem profileItemConfig)
        {
        }
        #endregion
        
    }
}
