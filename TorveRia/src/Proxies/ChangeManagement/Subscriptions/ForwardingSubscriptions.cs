/*
 * Delivers changes of a user's forwarding configuration. NotifyForwarding wraps the change record
 * and the TForwardingConfig in a ForwardingEventArgs. It then raises the typed ForwardingChanged
 * event, calls the overridable OnForwardingChanged hook, notifies the base class's generic
 * callbacks and finally writes the verbose trace. Any exception on this path is traced and
 * swallowed, so a throwing handler also stops every later step.
 */
using System;
using System.Diagnostics;

using TorroTia.Data;
using TorroTia.Data.Ext;
using TorroTia.Tracing;

using TorveRia.WSCDS;
using TorveRia.Proxies.ComplexDataTypes;

namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
	/// <summary>
	/// ForwardingEventArgs detais subscription on Forwarding-Configuration object
	/// </summary>
	public class ForwardingEventArgs : CallbackEventArgs
	{
		private TForwardingConfig Config;

		public ForwardingEventArgs()
			: base(SubscriptionType.ForwardingConfig, new TChangeInfo())
		{
			this.Config = null;
			// Both constructors report the table as "Users", replacing the enum name set by the
			// base constructor.
			this.TableName = "Users";
		}

		internal ForwardingEventArgs(TChangeInfo Info, TForwardingConfig Config)
			: base(SubscriptionType.ForwardingConfig, Info)
		{
			this.Config = Config;
			this.TableName = "Users";
		}

		public TForwardingConfig ForwardingConfig
		{
			get
			{
				return this.Config;
			}
		}

		public override string ToString()
		{
			return String.Format("Type: {0}, ...", m_SubscriptionType);
		}
	}

	/// <summary>
	/// ForwardingSubscription describes the subscription on Forwarding Configuration 
	/// </summary>
	public class ForwardingSubscription : CallbackSubscription
	{
        public event OnCallbackForwarding ForwardingChanged;

        public ForwardingSubscription()
            : base(SubscriptionType.ForwardingConfig)
        {
        }

        internal void NotifyForwarding(TChangeInfo Info, TForwardingConfig ForwardingConfig)
        {
            try
            {
                // ForwardingConfig is dereferenced here first, so a null config lands in the catch
                // block before any handler runs.
                ClassTrace.TraceInfo("NotifyForwarding", "User: {0}", new object[] { ForwardingConfig.UserID });
                ForwardingEventArgs args = new ForwardingEventArgs(Info, ForwardingConfig);
                if (this.ForwardingChanged != null)
                {
                    ForwardingChanged(this, args);
                }
                this.OnForwardingChanged(Info, ForwardingConfig);
                Notify(args);
                this.TraceNotify(args);
            }
            catch (Exception ex)
            {
                ClassTrace.TraceError("Notify", "Notify failed: {0}", new Object[] { ex.Message });
                if (ClassTrace.TraceSwitch.TraceInfo)
                {
                    ClassTrace.TraceException(ex, true);
                }
            }
        }

        /// <summary>
        /// Empty hook for subclasses, called after the typed event and before the generic
        /// callbacks.
        /// </summary>
        public virtual void OnForwardingChanged(TChangeInfo Info, TForwardingConfig ForwardingConfig)
        {
        }
    }
}
