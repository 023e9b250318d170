/*
 * Describes a device a user is logged in with: user name and ID, IP and private IP addresses,
 * version, login time, device type, MAC address, language, operating system and version, device
 * name, SIP session ID, and CTI master and remote connector flags.
 */
using System;

namespace IpPbx.Configuration.Model.Info
{
    public class UserDeviceInfo
    {
        public string UserName { get; set; }

        public int UserId { get; set; }

        public string IpAddress { get; set; }

        public string Version { get; set; }

        public DateTime LoginTime { get; set; }

        public int InternalDeviceType { get; set; }

        public string MacAddress { get; set; }

        public bool IsCtiMaster { get; set; }

        public string PrivateIpAddress { get; set; }
        public string Language { get; set; }
        public string OS { get; set; }
        public string OSVersion { get; set; }
        public string DeviceName { get; set; }
        public string SipSessionId { get; set; }
        public bool IsViaRemoteConnector { get; set; }
    }
}
