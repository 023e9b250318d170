/*
 * Holds a flat description of one logged-in device: who owns it, how and when it connected, and
 * which client and platform it reports.
 */
using System;

namespace IpPbx.Rest.Domain
{
    public class ActiveDeviceInfo
    {
        public string OwnerName { get; set; }
        /// <summary>
        /// UserId and TrunkId are both nullable, so an entry may carry either kind of owner, or
        /// neither; nothing here requires exactly one.
        /// </summary>
        public int? UserId { get; set; }
        public int? TrunkId { get; set; }
        public string Version { get; set; }
        public DateTime LoginTime { get; set; }
        public int InternalDeviceType { get; set; }
        public string MacAddress { get; set; }
        public bool IsCtiMaster { get; set; }
        public string Language { get; set; }
        public string OS { get; set; }
        public string OSVersion { get; set; }
        public string DeviceName { get; set; }
        public string SipSessionId { get; set; }
        public string PrivateIpAddress { get; set; }
        public string IpAddress { get; set; }
        public bool IsViaRemoteConnector { get; set; }

    }
}
