/*
 * Holds one subscription's identity and the handlers to call when the server reports a change of
 * its type. SubscriptionID and EntityID are set from outside, SubscriberID only through the
 * internal SetSubscriberID, and the type is fixed by the constructor. Handlers are attached with
 * AddCallback and detached with RemoveCallback. Subclasses raise them through the protected
 * Notify(CallbackEventArgs) after their own typed events, and may call TraceNotify to dump both
 * the subscription and the event.
 */
using System;
using System.Text;
using System.Diagnostics;

using TorroTia.Data;
using TorroTia.Data.Ext;
using TorroTia.Tracing;

using TorveRia.WSCDS;
using TorveRia.Proxies.ComplexDataTypes;

namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
	/// <summary>
	/// CallbackSubscription describes a Subscription for certain objects stored in the server
	/// </summary>
	public class CallbackSubscription
	{
		internal static STraceInfo ClassTrace = new STraceInfo(TraceModules.ChangeManagement, typeof(CallbackSubscription));
		internal static STraceInfo ClassTraceNotify = new STraceInfo(TraceModules.Notifications, typeof(CallbackSubscription));
		//=====================================================================
		#region CallbackSubscription

		protected SubscriptionType m_eType;
		/// <summary>
		/// Stays Guid.Empty until SubscriptionID is assigned.
		/// </summary>
		protected Guid m_gSubcriptionID;
		protected int m_iEntityID;

        public long ContextNum { get; set; }

        public string ContextText { get; set; }

        public ulong? CurrentNotifyId { get; set; }
        public ulong? LastNotifyId { get; set; }


        protected event OnCallback OnCallback;
        
        protected Guid m_gSubscriberID = Guid.Empty;
                
		/// <summary>
		/// Without a type argument the subscription defaults to UserChanged.
		/// </summary>
		public CallbackSubscription()
		{
			this.m_gSubcriptionID = Guid.Empty;
			this.m_eType = SubscriptionType.UserChanged;
		}

		public CallbackSubscription(SubscriptionType eType)
		{
			this.m_gSubcriptionID = Guid.Empty;
			this.m_eType = eType;
		}

		public SubscriptionType SubscriptionType
		{
			get
			{
				return this.m_eType;
			}
		}
		public string SubscriptionTypeName
		{
			get
			{
				return this.SubscriptionType.ToString();
			}
		}

		public Guid SubscriptionID
		{
			get
			{
				return this.m_gSubcriptionID;
			}
			set
			{
				this.m_gSubcriptionID = value;
			}
		}

		public Guid SubscriberID
		{
			get 
			{
				return this.m_gSubscriberID;
			}
		}

		internal void SetSubscriberID( Guid SubscriberID )
		{
			this.m_gSubscriberID = SubscriberID;
		}

		public int EntityID
		{
			get
			{
				return this.m_iEntityID;
			}
			set
			{
				this.m_iEntityID = value;
			}
		}

		// ***********************************************************************************
		// Core Methods for CallBack-Registration
		public void AddCallback( OnCallback callback )
		{
			this.OnCallback += callback;
		}
		/// <summary>
		/// Removes only the handler passed in.
		/// </summary>
		public void RemoveCallback( OnCallback callback)
		{
			this.OnCallback -= callback;
		}
		
		protected void Notify( CallbackEventArgs args)
		{
			// With no handler attached, both the trace line and the call are skipped. Exceptions
			// thrown by a handler propagate to the caller.
			if ( this.OnCallback != null )
			{
				ClassTraceNotify.TraceInfo("Notify", "(unmanaged) Type: {0}, Entry: {1}", new object [] {args.SubscriptionType.ToString(), args.EntryID});
				this.OnCallback(this, args);
			}
		}

		/// <summary>
		/// Generic entry point that does nothing here; LicenseSubscription and PortSubscription
		/// override it to forward to their own notify methods.
		/// </summary>
		internal virtual void Notify(TChangeInfo Info, string[] modifiedPoperties)
		{
		}

		protected void TraceNotify(CallbackEventArgs eventArgs)
		{
			// The reflection dump is built only when verbose notification tracing is on, because
			// Verbose walks every property of both objects.
			if (ClassTraceNotify.TraceSwitch.TraceVerbose)
			{
				StringBuilder msg = new StringBuilder(CallbackEventArgs.Verbose(this));
				msg.AppendLine();
				msg.Append(CallbackEventArgs.Verbose(eventArgs));
				ClassTraceNotify.TraceVerbose("Notify", "Verbose:");
				STrace.WriteBlock(ClassTraceNotify, TraceLevel.Verbose, msg.ToString());
			}
		}

		#endregion
	}
}
