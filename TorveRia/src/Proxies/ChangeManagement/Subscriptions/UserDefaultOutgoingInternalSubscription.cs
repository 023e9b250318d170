using System;
using TorveRia.WSCDS;
using TorroTia.Stream;
using STrace = TorroTia.Tracing.STraceInfo;
using STraceModules = TorroTia.Tracing.TraceModules;

namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
    /// <summary>
    /// Event argument for PBX change events for User DefaultOutgoingInternal.
    /// </summary>
    public class UserDefaultOutgoingInternalEventArgs : CallbackEventArgs
    {
        /// <summary>
        /// Null only when built by the parameterless constructor; otherwise holds whatever the
        /// notification carried, which may itself be null.
        /// </summary>
        private TUserDefaultOutgoingExtension config;

        /// <summary>
        /// Initializes an empty instance for use when creating OnNotify bindings in Silverlight.
        /// </summary>
        public UserDefaultOutgoingInternalEventArgs()
            : base(SubscriptionType.DefaultOutgoingInternal, new TChangeInfo())
        {
            this.config = null;
            // An empty table name marks these arguments as not tied to a table, unlike the tenant,
            // quota and profile item arguments.
            this.TableName = "";
        }

        internal UserDefaultOutgoingInternalEventArgs(TChangeInfo Info,
                                        TUserDefaultOutgoingExtension config)
            : base(SubscriptionType.DefaultOutgoingInternal, Info)
        {
            this.config = config;
            this.TableName = "";
        }


        public TUserDefaultOutgoingExtension OutgoingInternalConfig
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
    }

    /// <summary>
    /// Subscription for PBX change events for UserDefaultOutgoingInternal.
    /// </summary>
    public class UserDefaultOutgoingInternalSubscription : CallbackSubscription
    {
        /// <summary>
        /// Eventhandler for notification of the PBX changes.
        /// </summary>
        public event OnUserDefaultOutgoingInternalChanged UserDefaultOutgoingInternalChanged;

        /// <summary>
        /// Initializes a new instance.
        /// </summary>
        public UserDefaultOutgoingInternalSubscription()
            : base(SubscriptionType.DefaultOutgoingInternal)
        {
        }

        /// <summary>
        /// Handlers run in a fixed order: the event first, then the virtual override, then the base
        /// Notify. If one throws, the later steps are skipped.
        /// </summary>
        internal void NotifyUserDefaultOutgoingInternal(TChangeInfo info, TUserDefaultOutgoingExtension config)
        {
            try
            {
                ClassTrace.TraceInfo("NotifyUserDefaultOutgoingInternal", "User: {0}", info.EntityID);

                UserDefaultOutgoingInternalEventArgs args = new UserDefaultOutgoingInternalEventArgs(info, config);
                if (this.UserDefaultOutgoingInternalChanged != null)
                {
                    UserDefaultOutgoingInternalChanged(this, args);
                }
                // Runs even when no event handler is attached, so subclasses see every change.
                OnUserDefaultOugoingInternalChanged(info, config);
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
        /// Virtual overridable for notifying when outgoinginternal data has changed.
        /// </summary>
        /// <param name="info">Change info</param>
        /// <param name="config">Default outgoing extension</param>
        public virtual void OnUserDefaultOugoingInternalChanged(TChangeInfo info, TUserDefaultOutgoingExtension config)
        { }
    }
}
