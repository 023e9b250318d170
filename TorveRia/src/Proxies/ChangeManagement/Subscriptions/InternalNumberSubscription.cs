/*
 * Delivers changes of internal numbers and can re-express such a change as a change of the owning
 * user. NotifyInternalNumber wraps the record and TInternalNumber in an InternalNumberEventArgs,
 * then raises InternalNumberChanged, calls the OnInternalNumberChanged hook, notifies the generic
 * callbacks and writes the verbose trace. Exceptions are traced and swallowed.
 * GetUserTransformation turns the args into a user-keyed event, or null when no user is attached.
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
	/// Contains all Details about a Internal-Number-Subscription
	/// </summary>
	public class InternalNumberEventArgs : CallbackEventArgs
	{
		private TInternalNumber config;

		public InternalNumberEventArgs()
			: base(SubscriptionType.InternalNumbers, new TChangeInfo())
		{
			this.config = null;
		}

		internal InternalNumberEventArgs(TChangeInfo Info, TInternalNumber config)
			: base(SubscriptionType.InternalNumbers, Info)
		{
			this.config = config;
		}

		public TInternalNumber InternalNumberConfig
		{
			get
			{
				return this.config;
			}
		}

		public override string ToString()
		{
			return String.Format("Type: {0}, ...", m_SubscriptionType);
		}

		/// <summary>
		/// Returns null without a config or when the number has no UserID. Otherwise it builds a
		/// new args object whose EntryID is the user id, keeping ChangedAt and the config, with
		/// Created and Deleted false. Example: UserID 42 gives EntryID 42 and TableName
		/// "Users#InternalNumbers". NotifyCount and DataModification come from the fresh
		/// TChangeInfo, not from this instance.
		/// </summary>
		internal override CallbackEventArgs GetUserTransformation()
		{
			if (config == null)
			{
				return null;
			}
			if (InternalNumberConfig.UserID.HasValue == false)
			{
				return null;
			}
			TChangeInfo infoUser = new TChangeInfo();
			infoUser.EntityID = config.UserID.Value;
			infoUser.Changed = this.ChangedAt.DateTime;
			infoUser.Created = false;
			infoUser.Deleted = false;
			CallbackEventArgs args = new InternalNumberEventArgs(infoUser, config);
			args.TableName = "Users#InternalNumbers";

			return args;
		}
	}

	/// <summary>
	/// InternalNumberSubscription describes the subscription on Internal Number Configuration 
	/// </summary>
	public class InternalNumberSubscription : CallbackSubscription
	{
		public event OnInternalNumberChanged InternalNumberChanged;

		public InternalNumberSubscription()
			: base(SubscriptionType.InternalNumbers)
		{
		}

		internal void NotifyInternalNumber(TChangeInfo info, TInternalNumber config)
		{
			try
			{
				// config is read for the trace line, so a null config lands in the catch block
				// before any handler runs.
				ClassTrace.TraceInfo("NotifyInternalNumber", "NumberID: {0}, User: {1}, Group: {2}", new Object[] { config.InternalNumberID, config.UserID, config.GroupID });
				InternalNumberEventArgs args = new InternalNumberEventArgs(info, config);
				if ( this.InternalNumberChanged != null )
				{
					InternalNumberChanged(this, args);
				}
				this.OnInternalNumberChanged(info, config);
				Notify(args);
				this.TraceNotify(args);
			}
			catch (Exception ex)
			{
				// If the switch does not even pass errors, it is raised to Error level so this
				// failure gets written. ClassTrace is static on CallbackSubscription, so this
				// change applies to every subscription type.
				if (ClassTrace.TraceSwitch.TraceError == false)
				{
					ClassTrace.TraceSwitch.Level = TraceLevel.Error;
				}
				ClassTrace.TraceError("Notify", "Notify failed: {0}", new Object[] { ex.Message});
				if ( ClassTrace.TraceSwitch.TraceInfo)
				{
					ClassTrace.TraceException( ex, true);
				}
			}
		}
		/// <summary>
		/// Empty hook for subclasses, called after the typed event and before the generic
		/// callbacks.
		/// </summary>
		public virtual void OnInternalNumberChanged(TChangeInfo info, TInternalNumber internalNumberConfig)
		{
		}
	}
}
