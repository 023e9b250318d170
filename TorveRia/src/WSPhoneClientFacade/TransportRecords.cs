// Transport records of this service that the code names and no generated file holds,
// with the members the code uses.
using System.Runtime.Serialization;

using System;

namespace TorveRia.WSPhoneClientFacade
{
    [DataContract(Name = "TCallJournalData", Namespace = Transport.Namespace)]
    public partial class TCallJournalData
    {
        /// <summary>
        /// No DataMember here sets Name, so each property name is also its element name on the
        /// wire. Renaming a property changes the contract with the other side.
        /// </summary>
        [DataMember]
        public int[] CallIds { get; set; }

        /// <summary>
        /// Calls sits beside CallIds, but nothing here ties the two arrays to the same length or
        /// order.
        /// </summary>
        [DataMember]
        public WSPhoneClientFacade.Call[] Calls { get; set; }

        [DataMember]
        public int[] FaxJobIds { get; set; }

        /// <summary>
        /// UserId is a value type, so a missing element deserializes as zero, not null.
        /// </summary>
        [DataMember]
        public int UserId { get; set; }
    }

    [DataContract(Name = "TCtiSettings", Namespace = Transport.Namespace)]
    public partial class TCtiSettings
    {
        [DataMember]
        public string controlledNumber { get; set; }

        [DataMember]
        public bool enableDeliveryTo3pcc { get; set; }

        [DataMember]
        public bool use3pccAllowed { get; set; }

        [DataMember]
        public bool useAsSystemPhone { get; set; }

        /// <summary>
        /// The lower-case userID here and UserId in TCallJournalData are separate wire names.
        /// Changing either spelling changes its contract.
        /// </summary>
        [DataMember]
        public int userID { get; set; }
    }

    [DataContract(Name = "TNumberStatus", Namespace = Transport.Namespace)]
    public partial class TNumberStatus
    {
        /// <summary>
        /// eStatus carries an ENumberStatus value, so that enum's members are part of what this
        /// record can exchange.
        /// </summary>
        [DataMember]
        public TorveRia.WSPhoneClientFacade.ENumberStatus eStatus { get; set; }

        [DataMember]
        public string sNumber { get; set; }
    }

    [DataContract(Name = "TUserDevice", Namespace = Transport.Namespace)]
    public partial class TUserDevice
    {
        [DataMember]
        public bool m_bIsCTIMaster { get; set; }

        [DataMember]
        public bool m_bIsViaRemoteConnector { get; set; }

        /// <summary>
        /// DateTime is a value type, so an absent login time deserializes as DateTime.MinValue, not
        /// null.
        /// </summary>
        [DataMember]
        public System.DateTime m_dLoginTime { get; set; }

        [DataMember]
        public int m_iDeviceType { get; set; }

        [DataMember]
        public int m_iUserID { get; set; }

        [DataMember]
        public string m_sDeviceName { get; set; }

        [DataMember]
        public string m_sIPAddress { get; set; }

        [DataMember]
        public string m_sLanguage { get; set; }

        [DataMember]
        public string m_sMacAddress { get; set; }

        [DataMember]
        public string m_sOS { get; set; }

        [DataMember]
        public string m_sOSVersion { get; set; }

        [DataMember]
        public string m_sPrivateIPAddress { get; set; }

        [DataMember]
        public string m_sVersion { get; set; }
    }

    [DataContract(Name = "TUserProfileElement", Namespace = Transport.Namespace)]
    public partial class TUserProfileElement
    {
        [DataMember]
        public string Key { get; set; }

        /// <summary>
        /// Length is typed as a string, not a number, so any numeric use of it needs parsing first.
        /// </summary>
        [DataMember]
        public string Length { get; set; }
    }

    [DataContract(Name = "TUserSipCredentialsShort", Namespace = Transport.Namespace)]
    public partial class TUserSipCredentialsShort
    {
        /// <summary>
        /// These three strings are reference types, so any of them is null when its element is
        /// absent.
        /// </summary>
        [DataMember]
        public string SipRealm { get; set; }

        [DataMember]
        public string SipUserID { get; set; }

        [DataMember]
        public string SipUserName { get; set; }
    }
}
