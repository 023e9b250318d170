/*
 * Serializable record of one device logged in on a trunk: trunk name and id, the device's IP
 * address, version, login time, numeric device type, device name and SIP session id.
 */
using System;
using System.Runtime.Serialization;

namespace IpPbx.Configuration.Model.Info
{
    [DataContract]
    public class TrunkDeviceInfo
    {
        [DataMember]
        public string TrunkName { get; set; }
        [DataMember]
        public int TrunkId { get; set; }
        [DataMember]
        public string IpAddress { get; set; }
        [DataMember]
        public string Version { get; set; }
        [DataMember]
        public DateTime LoginTime { get; set; }
        [DataMember]
        public int InternalDeviceType { get; set; }
        [DataMember]
        public string DeviceName { get; set; }
        [DataMember]
        public string SipSessionId { get; set; }
    }
}
