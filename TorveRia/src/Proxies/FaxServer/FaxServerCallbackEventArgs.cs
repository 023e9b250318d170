/*
 * Defines the event argument types that the fax facade callback queues for channel control, server
 * reconnect and configuration change notices. Each keeps the raw callback values and exposes them
 * as typed properties, and each reports only its subscription type from ToString.
 */
using TorveRia.Proxies.ChangeManagement.Subscriptions;
using TorveRia.Proxies.FaxServerConfig;
using TorroTia.Tracing;
using System;
using System.Data.SqlClient;
using System.ServiceModel;


namespace TorveRia.Proxies.FaxServer
{
	/// <summary>
	/// Summary description for ControlFaxChannelCallbackEventArgs.
	/// </summary>
    public class ControlFaxChannelCallbackEventArgs : FaxServerCallbackEventArgs
	{
		private int		faxChannelId;
		private uint	action;
		private string	reason;

		public int FaxChanelId
		{
			get
			{
				return( faxChannelId );
			}
		}

		public EFaxChannelControlAction Action
		{
			get
			{
				// The raw number is cast without a check, so a value with no
				// EFaxChannelControlAction member comes through unchanged as that number.
				return( (EFaxChannelControlAction) action );
			}
		}

		public string Reason
		{
			get
			{
				return( reason );
			}
		}

		public ControlFaxChannelCallbackEventArgs()
			: base( TorveRia.WSCDS.SubscriptionType.ControlFaxChannel )
		{
			action = 0;
			faxChannelId = 0;
			reason = String.Empty;
		}

        internal ControlFaxChannelCallbackEventArgs( int faxChannelId, uint action, string reason )
			: base( TorveRia.WSCDS.SubscriptionType.ControlFaxChannel )
		{
			this.action = action;
			this.faxChannelId = faxChannelId;
			this.reason = reason;
		}


		public override string ToString()
		{
            // Only the subscription type is written; the channel, action and reason are left out.
            return( String.Format("Type: {0}, ...", m_SubscriptionType) );
		}


	}// class ControlFaxChannelCallbackEventArgs

	/// <summary>
	/// Summary description for FaxServerReconnectCallbackEventArgs.
	/// </summary>
    public class FaxServerReconnectCallbackEventArgs : FaxServerCallbackEventArgs
	{
		public FaxServerReconnectCallbackEventArgs()
			: base( TorveRia.WSCDS.SubscriptionType.FaxServerReconnect )
		{
			// A reconnect carries no entity, and the inherited entry ID is set to 0.
			m_EntryID = 0;
		}
		public override string ToString()
		{
            return( String.Format("Type: {0}, ...", m_SubscriptionType) );
		}

	}// class FaxServerReconnectCallbackEventArgs	

	/// <summary>
	/// Summary description for FaxServerConfigCallbackEventArgs.
	/// </summary>
    public class FaxServerConfigCallbackEventArgs : FaxServerCallbackEventArgs
    {
        private int dwItemID;
        private uint dwSettingId;

        public int ItemID
		{
			get
			{
                return( dwItemID );
			}
		}

        public ActionTypeID SettingId
		{
			get
			{
                // Cast from the raw setting number, so 2 gives FaxChannelAdded; numbers outside 1
                // to 4 have no named member.
                return( (ActionTypeID) dwSettingId);
			}
		}


        public enum ActionTypeID : uint
		{
			FaxChannelModified	= 1,
			FaxChannelAdded		= 2,
			FaxChannelDeleted	= 3,
			FaxServerSettings   = 4,
		}

		/// <summary>
		/// Both constructors call the parameterless base constructor, so these events have the
		/// FaxServer subscription type rather than a type of their own.
		/// </summary>
		public FaxServerConfigCallbackEventArgs()
		{
			dwItemID = 0;
			dwSettingId = 0;
		}

		internal FaxServerConfigCallbackEventArgs( int dwItemID, uint dwSettingId )
		{
			this.dwItemID = dwItemID;
			this.dwSettingId = dwSettingId;
		}

		public override string ToString()
		{
            return( String.Format("Type: {0}, ...", m_SubscriptionType) );
		}

	}// class FaxServerConfigCallbackEventArgs

}// namespace TorveRia.Proxies.FaxServer
