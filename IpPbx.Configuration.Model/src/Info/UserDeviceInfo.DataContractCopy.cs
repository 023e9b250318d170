/*
 * Serializable record of one user device session: user name and id, addresses, client version,
 * login time, numeric device type, MAC address, CTI master flag, language, operating system and
 * version, device name, SIP session id and a remote connector flag.
 */
using System;
using System.Runtime.Serialization;

namespace IpPbx.Configuration.Model.Info
{
    [DataContract]
    public class UserDeviceInfo
    {
        [DataMember]
        public string UserName { get; set; }
        [DataMember]
        public int UserId { get; set; }
        [DataMember]
        public string IpAddress { get; set; }
        [DataMember]
        public string Version { get; set; }
        [DataMember]
        public DateTime LoginTime { get; set; }
        [DataMember]
        public int InternalDeviceType { get; set; }
        [DataMember]
        public String MacAddress { get; set; }
        [DataMember]
        public bool IsCtiMaster { get; set; }
        /// <summary>
        /// Kept apart from IpAddress, so a device can report a second address beside the one in
        /// IpAddress.
        /// </summary>
        [DataMember]
        public string PrivateIpAddress { get; set; }
        [DataMember]
        public string Language { get; set; }
        [DataMember]
        public string OS { get; set; }
        [DataMember]
        public string OSVersion { get; set; }
        [DataMember]
        public string DeviceName { get; set; }
        [DataMember]
        public string SipSessionId { get; set; }

        /// <summary>
        /// Set for sessions that run through a remote connector.
        /// </summary>
        [DataMember]
        public bool IsViaRemoteConnector { get; set; }
    }
}
