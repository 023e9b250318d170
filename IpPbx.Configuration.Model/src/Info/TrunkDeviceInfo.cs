/*
 * Describes a device logged in on a trunk: trunk name and ID, IP address, version, login time,
 * device type, name and SIP session ID.
 */
using System;

namespace IpPbx.Configuration.Model.Info
{
    public class TrunkDeviceInfo
    {
        public string TrunkName { get; set; }

        public int TrunkId { get; set; }

        public string IpAddress { get; set; }

        public string Version { get; set; }

        public DateTime LoginTime { get; set; }

        public int InternalDeviceType { get; set; }

        public string DeviceName { get; set; }

        public string SipSessionId { get; set; }
    }
}
