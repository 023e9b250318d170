using System;

namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    /// <summary>
    /// The trunk device behind the AudioCodes configuration.
    /// </summary>
    public class TrunkDeviceInfo
    {
        /// <summary>
        /// The name of the device owner
        /// </summary>
        public string TrunkName { get; set; }

        /// <summary>
        /// The trunk id of the device owner
        /// </summary>
        public int TrunkId { get; set; }

        /// <summary>
        /// The IP address as seen from the VelvodexServer
        /// </summary>
        public string IpAddress { get; set; }
        /// <summary>
        /// Internal SIP Version (e.g. 5.0.0) (as this cannot be controlled easily by the management API, you should use this field with care <br />
        /// Things might break!!)
        /// </summary>
        public string Version { get; set; }
        /// <summary>
        /// date and time when user logged in
        /// </summary>
        public DateTime LoginTime { get; set; }
        /// <summary>
        /// Integer value of VelvodexConnect.Api.ActiveDeviceInfo.DEVICE_TYPE
        /// </summary>
        public int InternalDeviceType { get; set; }

        /// <summary>
        /// The name of the device
        /// </summary>
        public string DeviceName { get; set; }
        /// <summary>
        /// The SIP session id of the device
        /// </summary>
        public string SipSessionId { get; set; }
    }
}
