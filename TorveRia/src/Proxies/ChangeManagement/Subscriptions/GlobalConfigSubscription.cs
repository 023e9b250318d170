/*
 * Delivers changes of the global configuration together with the names of the properties that
 * changed. NotifyGlobalConfig builds a GlobalConfigEventArgs, raises GlobalConfigChanged, calls
 * the OnGlobalConfigChanged hook and then the base class's generic callbacks. Exceptions are
 * traced and not rethrown, so a failing step skips all later ones.
 */
using System;
using System.Diagnostics;

using TorroTia.Data;
using TorroTia.Data.Ext;
using TorroTia.Tracing;

using TorveRia.WSCDS;

namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
	/// <summary>
	/// GlobalConfigEventArgs detais subscription on Global-Configuration object
	/// </summary>
	public class GlobalConfigEventArgs : CallbackEventArgs
	{
		private TGlobalConfig config;
		private SStringList modifiedProperties;

		/// <summary>
		/// The parameterless form leaves config and modifiedProperties null.
		/// </summary>
		public GlobalConfigEventArgs()
			: base(SubscriptionType.GlobalConfig, new TChangeInfo())
		{
			this.TableName = "GlobalConfig";
		}

		internal GlobalConfigEventArgs(TChangeInfo Info, TGlobalConfig config, string[] ModifiedProperties)
			: base(SubscriptionType.GlobalConfig, Info)
		{
			this.config = config;
			// Wraps the changed property names in the SStringList exposed as ModifiedProperties.
			this.modifiedProperties = new SStringList(ModifiedProperties);
			this.TableName = "GlobalConfig";
		}

		public TGlobalConfig GlobalConfig
		{
			get
			{
				return this.config;
			}
		}
		public SStringList ModifiedProperties
		{
			get
			{
				return this.modifiedProperties;
			}
		}

		public override string ToString()
		{
			return String.Format("Type: {0}, ...", m_SubscriptionType);
		}
	}

	/// <summary>
	/// GlobalConfigSubscription describes the subscription on Global-Configuration 
	/// </summary>
	public class GlobalConfigSubscription : CallbackSubscription
	{
		public event OnCallbackGlobalConfig GlobalConfigChanged;

		public GlobalConfigSubscription()
			: base(SubscriptionType.GlobalConfig)
		{
		}
		internal void NotifyGlobalConfig(TChangeInfo Info, TGlobalConfig config, string[] ModifiedProperties)
		{
			try
			{
				ClassTrace.TraceInfo("NotifyGlobalConfig", "User: {0}", new object[] {Info.EntityID} );
				GlobalConfigEventArgs args = new GlobalConfigEventArgs(Info, config, ModifiedProperties);
				if ( this.GlobalConfigChanged != null )
				{
					GlobalConfigChanged(this, args);
				}
				// The hook receives the already built event args, so it sees the same
				// ModifiedProperties list as the event handlers.
				this.OnGlobalConfigChanged(Info, args);
				Notify(args);
			}
			catch (Exception ex)
			{
				ClassTrace.TraceError("Notify", "Notify failed: {0}", new Object[] {ex.Message});
				if ( ClassTrace.TraceSwitch.TraceInfo)
				{
					ClassTrace.TraceException( ex, true);
				}
			}
		}

		/// <summary>
		/// Empty hook for subclasses, called between the typed event and the generic callbacks.
		/// </summary>
		public virtual void OnGlobalConfigChanged(TChangeInfo Info, GlobalConfigEventArgs args)
		{
		}
	}
}
