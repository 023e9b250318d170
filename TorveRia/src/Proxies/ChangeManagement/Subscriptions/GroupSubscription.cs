using System;
using TorveRia.WSCDS;

namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
    // delegate (callback prototyp) for events which subscribe Groups records
    public delegate void OnGroupChanged( object sender, GroupEventArgs e);


    #region Receive events

    /// <summary>
    /// Manages a subscription for changed groups.
    /// call <see cref="CallbackSubscription.Unsubscribe()"/> for remove the subscription.
    /// </summary>
    public class GroupSubscription : CallbackSubscription
    {
        /// <summary>
        /// Add an event handler here 
        /// </summary>
        public event OnGroupChanged GroupConfigChanged;

        public GroupSubscription()
            : base(SubscriptionType.Groups)
        {
        }



        /// <summary>
        /// Runs the handler chain in a fixed order: the public event first, then the overridable
        /// OnGroupChanged, then the base Notify. An exception in an earlier step skips the later
        /// ones for this notification.
        /// </summary>
        internal void NotifyGroup(TChangeInfo info, TGroup config)
        {
            try
            {
                // Logs info.EntityID, so a null info throws here and no subscriber is called.
                ClassTrace.TraceInfo("NotifyGroup", "User: {0}", info.EntityID);
                GroupEventArgs args = new GroupEventArgs(info, config);
                if (this.GroupConfigChanged != null)
                {
                    this.GroupConfigChanged(this, args);
                }
                // Called even when no event handler is attached, so a subclass that only overrides
                // this method still receives the change.
                OnGroupChanged(info, config);
                this.Notify(args);

                // trace notification about result
                TraceNotify(args);
            }
            catch (Exception err)
            {
                // Every failure is caught and traced, so it never reaches the caller that
                // delivered the notification. The full exception is traced only at Info level.
                ClassTrace.TraceError("Notify", "Notify failed: {0}", err.Message);
                if (ClassTrace.TraceSwitch.TraceInfo)
                {
                    ClassTrace.TraceException(err, true);
                }
            }
        }

        /// <summary>
        /// Notifies when a Group is changed.
        /// </summary>
        /// <remarks>
        /// This Method will be called from SWCDS Service  when a group has been changed.
        /// To use this private subscription you have to override this method.
        /// </remarks>
        public virtual void OnGroupChanged(TChangeInfo info, TGroup userStaticConfig)
        {
        }

    }
    #endregion

}
