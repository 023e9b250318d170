using System;
using TorveRia.WSCDS;
using TorroTia.Stream;
using STrace = TorroTia.Tracing.STraceInfo;
using STraceModules = TorroTia.Tracing.TraceModules;

namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
    /// <summary>
    /// Event argument for PBX change events for user quotas.
    /// </summary>
    public class UserQuotaExceededEventArgs : CallbackEventArgs
    {        
        private TUserQuotas config;

        /// <summary>
        /// Initializes an empty instance for use when creating OnNotify bindings in Silverlight.
        /// </summary>
        public UserQuotaExceededEventArgs()
            : base(SubscriptionType.UserQuotas, new TChangeInfo())
        {            
            this.config = null;
            // Quota changes are reported against the Users table in both constructors.
            this.TableName = "Users";
        }

        internal UserQuotaExceededEventArgs(TChangeInfo Info,
                                        TUserQuotas config)
            : base(SubscriptionType.UserQuotas, Info)
        {            
            this.config = config;
            this.TableName = "Users";
        }


        public TUserQuotas UserQuotas
        {
            get { return config; }
        }

        /// <summary>
        /// String representation of the instance.
        /// </summary>
        /// <returns>String representation</returns>
        public override string ToString()
        {
            return string.Format("Type: {0}, ...", m_SubscriptionType);
        }

        /// <summary>
        /// Lets internal code set the created flag kept in the base class after construction.
        /// </summary>
        internal void SetCreated(bool value)
        {
            m_Created = value;
        }
    }

    /// <summary>
    /// Subscription for PBX change events for user quotas.
    /// </summary>
    internal class UserQuotaExceededSubscription : CallbackSubscription
    {        
        /// <summary>
        /// Eventhandler for notification of the change.
        /// </summary>
        public event OnUserQuotaExceededChanged UserQuotaExceededChanged;

        /// <summary>
        /// Initializes a new instance.
        /// </summary>
        public UserQuotaExceededSubscription()
            : base(SubscriptionType.UserQuotas)
        {
        }

        /// <summary>
        /// Handlers run in a fixed order: the event, then the virtual override, then the base
        /// Notify, then the trace. The first exception ends the sequence.
        /// </summary>
        internal void NotifyUserQuotaExceededChanged(TChangeInfo info, TUserQuotas config)
        {
            try
            {
                ClassTrace.TraceInfo("NotifyUserQuotaExceededChanged", "User: {0}", info.EntityID);

                UserQuotaExceededEventArgs args = new UserQuotaExceededEventArgs(info, config);
                if (this.UserQuotaExceededChanged != null)
                {
                    UserQuotaExceededChanged(this, args);
                }
                // Runs even with no event subscribers, so an override always sees changes that
                // reach this point.
                this.OnUserQuotaExceededChanged(info, config);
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
        /// Virtual overridable for notifying when user quota data has changed.
        /// </summary>
        /// <param name="info">Change info</param>
        /// <param name="userQuotaExceeded">User quota data</param>
        public virtual void OnUserQuotaExceededChanged(TChangeInfo info, TUserQuotas userQuotaExceeded) { }
    }
}
