/*
 * Delivers changes of the global recording configuration together with the names of the changed
 * properties. NotifyGlobalRecordingConfig builds a GlobalRecordingConfigEventArgs, raises
 * GlobalRecordingConfigChanged, calls the OnGlobalRecordingConfigChanged hook and then notifies
 * the generic callbacks. Exceptions are traced and not rethrown, so a throwing handler skips the
 * steps after it.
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
	/// GlobalRecordingConfigEventArgs detais subscription on Global-Recording-Configuration object
	/// </summary>
	public class GlobalRecordingConfigEventArgs : CallbackEventArgs
	{
		private TRecordingConfig config;
		private SStringList modifiedProperties;

		/// <summary>
		/// The parameterless form leaves config and modifiedProperties null.
		/// </summary>
		public GlobalRecordingConfigEventArgs()
			: base(SubscriptionType.GlobalRecordingConfig, new TChangeInfo())
		{
			// Reports the table as "GlobalConfig", like the other global configuration events.
			this.TableName = "GlobalConfig";
		}

		internal GlobalRecordingConfigEventArgs(TChangeInfo Info, TRecordingConfig config, string[] ModifiedProperties)
			: base(SubscriptionType.GlobalRecordingConfig, Info)
		{
			this.config = config;
			this.modifiedProperties = new SStringList(ModifiedProperties);
			this.TableName = "GlobalConfig";
		}

		/// <summary>
		/// Exposes the TRecordingConfig payload under the name GlobalRecordingConfig.
		/// </summary>
		public TRecordingConfig GlobalRecordingConfig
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
	/// GlobalRecordingConfigSubscription describes the subscription on Recording-Configuration 
	/// </summary>
	public class GlobalRecordingConfigSubscription : CallbackSubscription
	{
		public event OnCallbackGlobalRecordingConfig GlobalRecordingConfigChanged;

		public GlobalRecordingConfigSubscription()
			: base(SubscriptionType.GlobalRecordingConfig)
		{
		}
		internal void NotifyGlobalRecordingConfig(TChangeInfo Info, TRecordingConfig config, string[] ModifiedProperties)
		{
			try
			{
				ClassTrace.TraceInfo("NotifyGlobalRecordingConfig", "Entry: {0}", new object[] { Info.EntityID });
				GlobalRecordingConfigEventArgs args = new GlobalRecordingConfigEventArgs(Info, config, ModifiedProperties);
				if (this.GlobalRecordingConfigChanged != null)
				{
					GlobalRecordingConfigChanged(this, args);
				}
				this.OnGlobalRecordingConfigChanged(Info, args);
				// No verbose trace dump follows the callbacks here.
				Notify(args);
			}
			catch (Exception ex)
			{
				ClassTrace.TraceError("Notify", "Notify failed: {0}", new Object[] { ex.Message });
				if (ClassTrace.TraceSwitch.TraceInfo)
				{
					ClassTrace.TraceException( ex, true);
				}
			}
		}

		/// <summary>
		/// Empty hook for subclasses; it receives the built event args, including
		/// ModifiedProperties.
		/// </summary>
		public virtual void OnGlobalRecordingConfigChanged(TChangeInfo Info, GlobalRecordingConfigEventArgs args)
		{
		}
	}
}
