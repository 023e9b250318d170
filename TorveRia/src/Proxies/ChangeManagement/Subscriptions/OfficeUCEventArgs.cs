/*
 * Exposes one rich presence update as flat properties for subscribers, tagged
 * SubscriptionType.OfficeUC. Each getter reads straight through the wrapped RichPresenceInfo. An
 * instance from the parameterless constructor therefore has a null status, and any getter or
 * ToString on it throws NullReferenceException. TableName is not set here.
 */
using TorveRia.Proxies.UserPhoneBook;
using TorveRia.WSCDS;

namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{

    public class OfficeUCEventArgs : CallbackEventArgs
	{
        private RichPresenceInfo status;

        public OfficeUCEventArgs()
            : base(SubscriptionType.OfficeUC, new TChangeInfo())
        {
            status = null;
        }

        internal OfficeUCEventArgs(TChangeInfo Info, RichPresenceInfo status)
            : base(SubscriptionType.OfficeUC, Info)
        {
            this.status = status;
        }
	
        public int PhonebookStatus
        {
            // Converts the state enum to its underlying int value.
            get { return (int)status.m_eState; }
        }

        public string FreeText
        {
            get { return status.m_strFreeText; }
        }

        public string ForwardingNumber
        {
            get { return status.m_strFwdNumber; }
        }

        public string ServerName
        {
            get { return status.m_sServerName; }
        }

        public bool ForwardToVoiceMail
        {
            get { return status.m_bFwdToVoiceMail; }
        }

        public bool ForwardToNumber
        {
            get { return status.m_bFwdToNumber; }
        }
        
        /// <summary>
        /// UserID and SiteID both come from the same m_cUserID identifier, one from its entity part
        /// and one from its site part.
        /// </summary>
        public int UserID
        {
            get { return status.m_cUserID.m_iEntityID; }
        }

        public int SiteID
        {
            get { return status.m_cUserID.m_iSiteID; }
        }


        public string UserName
        {
            get { return status.m_strUserName; }
        }

        public string ChatUserId
        {
            get { return status.ChatUserId; }
        }
        
        public override string ToString()
        {
			// Uses the status object's own properties, where the getters above read its m_ fields.
			// For example, a status with ForwardToNumber true prints "Fwd2Num: True".
			return string.Format( "Status of {0},  Status: {1}, FreeText: {2}, Fwd2Num: {3}, Fwd2Voicemail:{4}",
				status.m_cUserID.ToString(),
				status.PhonebookStatus.ToString(),
				status.FreeText,
				status.ForwardToNumber,
				status.ForwardToVoiceMail);
        }
    }
}
