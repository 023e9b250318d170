using System;
using TorveRia.WSCDS;
using TorroTia.Stream;
using STrace = TorroTia.Tracing.STraceInfo;
using STraceModules = TorroTia.Tracing.TraceModules;

namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
    /// <summary>
    /// Event argument for PBX change events for Call Profile Item.
    /// </summary>
    internal class CallProfileItemEventArgs : CallbackEventArgs
    {
        private TProfileItem config;

        /// <summary>
        /// Initializes an empty instance for use when creating OnNotify bindings in Silverlight.
        /// </summary>
        public CallProfileItemEventArgs()
            : base(SubscriptionType.CallProfileItem, new TChangeInfo())
        {
            this.config = null;
            // Both constructors set the same table name, so default and real instances report the
            // same table.
            this.TableName = "ProfileItem";
        }

        internal CallProfileItemEventArgs(TChangeInfo Info,
                                        TProfileItem config)
            : base(SubscriptionType.CallProfileItem, Info)
        {
            this.config = config;
            this.TableName = "ProfileItem";
        }

        public TProfileItem ProfileItemConfig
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

        internal void SetCreated(bool value)
        {
            m_Created = value;
        }
    }

    /// <summary>
    /// Subscription for PBX change events for Call Profile Item.
    /// </summary>
    internal class CallProfileItemSubscription : CallbackSubscription
    {
        /// <summary>
        /// Initializes a new instance.
        /// </summary>
        public CallProfileItemSubscription()
            : base(SubscriptionType.CallProfileItem)
        {
        }

        /// <summary>
        /// This subscription has no typed event or override; handlers receive the change only
        /// through the base Notify.
        /// </summary>
        internal void Notify(TChangeInfo info, TProfileItem config)
        {
            try
            {
                // config is dereferenced here before anything else runs, so a null profile item
                // throws, is caught below, and no notification is raised.
                ClassTrace.TraceInfo("NotifyMeuProfileItem", "User: {0}, profiles: {1}", info.EntityID, config.TenantId + "/" + config.Intercept + "/" + config.ProfileItem);

                CallProfileItemEventArgs args = new CallProfileItemEventArgs(info, config);
                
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
    }
}
