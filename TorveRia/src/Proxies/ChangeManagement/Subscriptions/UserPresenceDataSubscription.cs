using System;
using TorveRia.WSCDS;
using TorroTia.Stream;
using STrace = TorroTia.Tracing.STraceInfo;
using STraceModules = TorroTia.Tracing.TraceModules;

namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
    /// <summary>
    /// Event argument for PBX change events for user presence data.
    /// </summary>
    public class UserPresenceDataEventArgs : CallbackEventArgs
    {        
        /// <summary>
        /// This field is named like a property, but the public accessor is UserPresenceData.
        /// </summary>
        private TUserPresenceData Config;

        /// <summary>
        /// Initializes an empty instance for use when creating OnNotify bindings in Silverlight.
        /// </summary>
        public UserPresenceDataEventArgs()
            : base(SubscriptionType.UserPresenceData, new TChangeInfo())
        {            
            this.Config = null;
        }

        internal UserPresenceDataEventArgs(TChangeInfo Info,
                                        TUserPresenceData Config)
            : base(SubscriptionType.UserPresenceData, Info)
        {            
            this.Config = Config;
        }


        public TUserPresenceData UserPresenceData
        {
            get { return Config; }
        }

        /// <summary>
        /// String representation of the instance.
        /// </summary>
        /// <returns>String representation</returns>
        public override string ToString()
        {
            return string.Format("Type: {0}, ...", m_SubscriptionType);
        }
    }

    /// <summary>
    /// Subscription for PBX change events for user presence data.
    /// </summary>
    public class UserPresenceDataSubscription : CallbackSubscription
    {        
        /// <summary>
        /// Eventhandler for notification of the change.
        /// </summary>
        public event OnUserPresenceDataChanged UserPresenceDataChanged;

        /// <summary>
        /// Eventhandler for notification of the change.
        /// </summary>
        public event OnCallback Changed;

        /// <summary>
        /// Initializes a new instance.
        /// </summary>
        public UserPresenceDataSubscription()
            : base(SubscriptionType.UserPresenceData)
        {
        }

        /// <summary>
        /// Unlike the other subscriptions, this one logs config.UserID rather than info.EntityID,
        /// so a null config throws before any handler runs.
        /// </summary>
        internal void NotifyPresenceData(TChangeInfo Info, TUserPresenceData config)
        {
            try
            {
                ClassTrace.TraceInfo("NotifyPresenceData", "User: {0}", config.UserID);

                UserPresenceDataEventArgs args = new UserPresenceDataEventArgs(Info, config);
                if (this.UserPresenceDataChanged != null)
                {
                    // The typed event and the untyped Changed event both receive the same args
                    // instance, typed first. A handler that changes args affects what later
                    // handlers see.
                    UserPresenceDataChanged(this, args);
                }
                if (Changed != null)
                {
                    Changed(this, args);
                }
                // Runs only if both events' handlers returned without throwing.
                this.OnUserPresenceDataChanged(Info, config);
                this.Notify(args);

                TraceNotify(args);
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

        /// <summary>
        /// Virtual overridable for notifying when userpresencedata has changed.
        /// </summary>
        /// <param name="Info">Change info</param>
        /// <param name="config">User presence data</param>
        public virtual void OnUserPresenceDataChanged(TChangeInfo Info, TUserPresenceData config) {}
    }
}
