/*
 * Delivers the subscriber's own rich presence status. NotifyRichStatus traces the user name and
 * phonebook status, then wraps the RichPresenceInfo in OwnPresenceInfoEventArgs. It invokes the
 * StatusChanged handlers, then the base Notify and TraceNotify. The args expose the info's raw
 * fields through read-only properties.
 */
using System;
using TorveRia.Proxies.UserPhoneBook;
using TorveRia.WSCDS;

namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
	public class OwnPresenceInfoSubscription : CallbackSubscription
	{
		public event OnOwnRichPresenceChanged StatusChanged;

		public OwnPresenceInfoSubscription()
			: base(SubscriptionType.OwnPresenceInfo)
		{
		}

		internal void NotifyRichStatus(RichPresenceInfo status)
		{
			try
			{
				// A null status throws here, before the args are built, and goes to the catch
				// without any handler being called.
				ClassTrace.TraceInfo("NotifyRichStatus", "(OfficeUC) UserName={0}, Status={1}", status.m_strUserName, status.PhonebookStatus.ToString());
				OwnPresenceInfoEventArgs args = new OwnPresenceInfoEventArgs(status);
				if (StatusChanged != null)
				{
					StatusChanged(this, args);
				}
				Notify(args);
				TraceNotify(args);
			}
			catch (Exception ex)
			{
				// If error tracing is off, it is switched to Error level before the failure is
				// logged, and it stays there.
				if (!ClassTrace.TraceSwitch.TraceError)
				{
					ClassTrace.TraceSwitch.Level = System.Diagnostics.TraceLevel.Error;
				}
				ClassTrace.TraceError("Notify", "(OfficeUC) Notify failed: {0}", ex.Message);
				if (ClassTrace.TraceSwitch.TraceInfo)
				{
					ClassTrace.TraceException(ex, true);
				}
			}
		}
	}

	public class OwnPresenceInfoEventArgs : CallbackEventArgs
	{
		/// <summary>
		/// Every public property below reads through this object on each access instead of copying
		/// values at construction.
		/// </summary>
		internal RichPresenceInfo Status { get; set; }

		internal OwnPresenceInfoEventArgs(RichPresenceInfo info)
			: base(SubscriptionType.OwnPresenceInfo, 0)
		{
			Status = info;
		}

		public override string ToString()
		{
			return "Type: " + Status.GetEntityInfoText();
		}
		
		/// <summary>
		/// PhonebookStatus
		/// </summary>
        public int PhonebookStatus => (int)Status.m_eState;
		
		/// <summary>
		/// FreeText
		/// </summary>
        public string FreeText => Status.m_strFreeText;
		
		/// <summary>
		/// ForwardingNumber
		/// </summary>
        public string ForwardingNumber => Status.m_strFwdNumber;
		
		/// <summary>
		/// ServerName
		/// </summary>
        public string ServerName => Status.m_sServerName;
		
		/// <summary>
		/// ForwardToVoiceMail
		/// </summary>
        public bool ForwardToVoiceMail => Status.m_bFwdToVoiceMail;
		
		/// <summary>
		/// ForwardToNumber
		/// </summary>
        public bool ForwardToNumber => Status.m_bFwdToNumber;
		
		/// <summary>
		/// UserID
		/// </summary>
        public int UserID => Status.m_cUserID.m_iEntityID;
		
		/// <summary>
		/// SiteID
		/// </summary>
        public int SiteID => Status.m_cUserID.m_iSiteID;
		
		/// <summary>
		/// UserName
		/// </summary>
        public string UserName => Status.m_strUserName;

		/// <summary>
		/// UserID in associated IP-PBX UC service
		/// </summary>
		public string ChatUserId => Status.ChatUserId;
	}
}
