/*
 * Delivers changes of the global media configuration together with the names of the changed
 * properties. NotifyGlobalMediaConfig builds a GlobalMediaConfigEventArgs, raises
 * GlobalMediaConfigChanged, calls the OnGlobalMediaConfigChanged hook, notifies the generic
 * callbacks and then writes the verbose trace. Any exception is traced and swallowed, which also
 * skips the remaining steps.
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
	/// GlobalMediaConfigEventArgs detais subscription on Global-Media-Configuration object
	/// </summary>
	public class GlobalMediaConfigEventArgs : CallbackEventArgs
	{
		private TGlobalMediaConfig config;
		private SStringList modifiedProperties;

		/// <summary>
		/// The parameterless form leaves config and modifiedProperties null.
		/// </summary>
		public GlobalMediaConfigEventArgs()
			: base(SubscriptionType.GlobalMediaConfig, new TChangeInfo())
		{
			// Reports the table as "GlobalConfig", the same name the global and recording
			// configuration events use.
			this.TableName = "GlobalConfig";
		}

		internal GlobalMediaConfigEventArgs(TChangeInfo Info, TGlobalMediaConfig config, string[] ModifiedProperties)
			: base(SubscriptionType.GlobalMediaConfig, Info)
		{
			this.config = config;
			// Wraps the changed property names in the SStringList exposed as ModifiedProperties.
			this.modifiedProperties = new SStringList(ModifiedProperties);
			this.TableName = "GlobalConfig";
		}

		public TGlobalMediaConfig GlobalMediaConfig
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
	/// GlobalMediaConfigSubscription describes the subscription on Media-Configuration 
	/// </summary>
	public class GlobalMediaConfigSubscription : CallbackSubscription
	{
		public event OnCallbackGlobalMediaConfig GlobalMediaConfigChanged;

		public GlobalMediaConfigSubscription()
			: base(SubscriptionType.GlobalMediaConfig)
		{
		}
		internal void NotifyGlobalMediaConfig(TChangeInfo Info, TGlobalMediaConfig config, string[] ModifiedProperties)
		{
			try
			{
				ClassTrace.TraceInfo("NotifyGlobalMediaConfig", "Entry: {0}", new object[] { Info.EntityID });
				GlobalMediaConfigEventArgs args = new GlobalMediaConfigEventArgs(Info, config, ModifiedProperties);
				if (this.GlobalMediaConfigChanged != null)
				{
					GlobalMediaConfigChanged(this, args);
				}
				this.OnGlobalMediaConfigChanged(Info, args);
				Notify(args);
				// The verbose dump runs last, after every handler has returned without throwing.
				TraceNotify(args);
			}
			catch (Exception ex)
			{
				ClassTrace.TraceError("Notify", "Notify failed: {0}", new Object[] { ex.Message });
				if (ClassTrace.TraceSwitch.TraceInfo)
				{
					ClassTrace.TraceException( ex, true );
				}
			}
		}

		/// <summary>
		/// Empty hook for subclasses; it receives the built event args, including
		/// ModifiedProperties.
		/// </summary>
		public virtual void OnGlobalMediaConfigChanged(TChangeInfo Info, GlobalMediaConfigEventArgs args)
		{
		}
	}
}
