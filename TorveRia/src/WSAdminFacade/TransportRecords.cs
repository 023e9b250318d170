// Transport records of this service that the code names and no generated file holds,
// with the members the code uses.
using System.Runtime.Serialization;

using System;

namespace TorveRia.WSAdminFacade
{
    [DataContract(Name = "TGatewayBoard", Namespace = Transport.Namespace)]
    public partial class TGatewayBoard
    {
        /// <summary>
        /// No DataMember carries an Order, so the DataContractSerializer writes members in ordinal
        /// name order: aPortList, iBoardID, iHardwareID, iPortCount, strName. The property name is
        /// also the wire name, so renaming one breaks the contract with the service.
        /// </summary>
        [DataMember]
        public TGatewayPort[] aPortList { get; set; }

        [DataMember]
        public int iBoardID { get; set; }

        [DataMember]
        public int iHardwareID { get; set; }

        /// <summary>
        /// Set independently of aPortList. Nothing here keeps it equal to the array length, so code
        /// that walks ports should check both.
        /// </summary>
        [DataMember]
        public int iPortCount { get; set; }

        [DataMember]
        public string strName { get; set; }
    }

    [DataContract(Name = "TGatewayBoardConfig", Namespace = Transport.Namespace)]
    public partial class TGatewayBoardConfig
    {
        /// <summary>
        /// Null and an empty array are both possible values; the record does not tell them apart.
        /// </summary>
        [DataMember]
        public TGatewayBoard[] aBoardList { get; set; }
    }

    [DataContract(Name = "TSCl9TotalLicenseSummary", Namespace = Transport.Namespace)]
    public partial class TSCl9TotalLicenseSummary
    {
        /// <summary>
        /// Every count in this record is uint, so values run from 0 to 4294967295 and no negative
        /// number can be held.
        /// </summary>
        [DataMember]
        public uint m_CTIResult { get; set; }

        [DataMember]
        public uint m_ChannelResult { get; set; }

        [DataMember]
        public uint m_EffectiveTotalCTI { get; set; }

        [DataMember]
        public uint m_EffectiveTotalChannels { get; set; }

        [DataMember]
        public uint m_EffectiveTotalFaxChannel { get; set; }

        [DataMember]
        public uint m_EffectiveTotalFaxUser { get; set; }

        [DataMember]
        public uint m_EffectiveTotalPhone { get; set; }

        [DataMember]
        public uint m_EffectiveTotalTTSChannel { get; set; }

        [DataMember]
        public uint m_EffectiveTotalUsers { get; set; }

        [DataMember]
        public uint m_FaxChannelResult { get; set; }

        [DataMember]
        public uint m_FaxUserResult { get; set; }

        [DataMember]
        public uint m_PhoneResult { get; set; }

        [DataMember]
        public uint m_TTSChannelResult { get; set; }

        [DataMember]
        public uint m_UserResult { get; set; }

        /// <summary>
        /// Typed int despite its b prefix, so it can carry any integer and not just 0 or 1.
        /// </summary>
        [DataMember]
        public int m_bECRLicensesInstalled { get; set; }
    }

    [DataContract(Name = "TUserDevice", Namespace = Transport.Namespace)]
    public partial class TUserDevice
    {
        [DataMember]
        public bool m_bIsCTIMaster { get; set; }

        [DataMember]
        public bool m_bIsViaRemoteConnector { get; set; }

        /// <summary>
        /// The serializer writes the DateTime with its Kind. A UTC time and a local time showing
        /// the same clock reading therefore do not arrive as the same value.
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

    [DataContract(Name = "TUserDeviceSmall", Namespace = Transport.Namespace)]
    public partial class TUserDeviceSmall
    {
        /// <summary>
        /// Length is a string, and it comes first in wire order because uppercase names sort before
        /// lowercase ones in ordinal order.
        /// </summary>
        [DataMember]
        public string Length { get; set; }

        [DataMember]
        public bool m_bIsViaRemoteConnector { get; set; }

        [DataMember]
        public int m_iDeviceType { get; set; }

        [DataMember]
        public int m_iUserID { get; set; }

        [DataMember]
        public string m_sDeviceName { get; set; }

        [DataMember]
        public string m_sVersion { get; set; }
    }
}
