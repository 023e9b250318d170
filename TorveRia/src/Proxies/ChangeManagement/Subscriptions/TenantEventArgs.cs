using System;
using TorveRia.WSCDS;
using TorroTia.Stream;
using STrace = TorroTia.Tracing.STraceInfo;
using STraceModules = TorroTia.Tracing.TraceModules;

namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
    /// <summary>
    /// Event argument for PBX change events for Tenant.
    /// </summary>
    public class TenantEventArgs : CallbackEventArgs
    {
        private TTenant config;

        /// <summary>
        /// Initializes an empty instance for use when creating OnNotify bindings in Silverlight.
        /// </summary>
        public TenantEventArgs()
            : base(SubscriptionType.Tenant, new TChangeInfo())
        {
            // Null only for the parameterless constructor; a real notification passes its tenant
            // through, which may be null.
            this.config = null;
            this.TableName = "Tenant";
        }

        internal TenantEventArgs(TChangeInfo Info,
                                        TTenant config)
            : base(SubscriptionType.Tenant, Info)
        {
            this.config = config;
            // The table name is the same in both constructors, so handlers can filter on it
            // whichever way the instance was created.
            this.TableName = "Tenant";
        }

        public TTenant TenantConfig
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
}
