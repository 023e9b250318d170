using System;
using TorveRia.WSCDS;

namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
    /// <summary>
    /// Manages a subscription for changed membership data.
    /// </summary>
    public class MembershipSubscription : CallbackSubscription
    {
        /// <summary>
        /// Add an event handler here
        /// </summary>
        public event OnMembershipChanged MembershipChanged;
        /// <summary>
        /// Constructor
        /// </summary>
        public MembershipSubscription()
            : base(SubscriptionType.Membership)
        {
        }
        /// <summary>
        /// Notifies when a membership is changed. Only fot private subscription!
        /// </summary>
        internal void NotifyMembership(TChangeInfo info, TMembership config, bool groupOwner, bool userOwner, bool ownerDeleted)
        {
            // Event, then the OnMembershipChanged override, then base Notify; the three flags
            // reach each step unchanged.
            try
            {
                // Reads config.UserID before any handler runs, so a null membership only produces
                // a trace.
                ClassTrace.TraceInfo("NotifyMembership", "Entity: {0}", config.UserID);
                MembershipEventArgs args = new MembershipEventArgs(info, config, groupOwner, userOwner, ownerDeleted);
                if (MembershipChanged != null)
                    MembershipChanged(this, args);
                OnMembershipChanged(info, config, groupOwner, userOwner, ownerDeleted);
                this.Notify(args);

                // trace notification about result
                TraceNotify(args);
            }
            catch (Exception err)
            {
                // Forces Error tracing on so the failure is logged. The switch keeps the raised
                // level.
                if (!ClassTrace.TraceSwitch.TraceError)
                {
                    ClassTrace.TraceSwitch.Level = System.Diagnostics.TraceLevel.Error;
                }
                ClassTrace.TraceError("Notify", "Notify failed: {0}", err.Message);
                // The full exception is written only when Info tracing is on.
                if (ClassTrace.TraceSwitch.TraceInfo)
                {
                    ClassTrace.TraceException(err, true);
                }
            }


        }

        /// <summary>
        /// This method will be called from SWConfigData Service  when a membership has been changed.
        /// </summary>
        /// <remarks>
        /// To use this subscription you have to override this method. 
        /// </remarks>
        public virtual void OnMembershipChanged(TChangeInfo info, TMembership membershipConfig, bool groupOwner, bool userOwner, bool ownerDeleted)
        {
        }
    }
}
