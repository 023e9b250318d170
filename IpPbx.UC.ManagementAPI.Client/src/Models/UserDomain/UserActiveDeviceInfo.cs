using System;

namespace IpPbx.UC.ManagementAPI.Client.Models.UserDomain
{
    /// <summary>
    /// Provides (logon-) info about an active device (client).
    /// </summary>
    public class UserActiveDeviceInfo
    {
        /// <summary>
        /// Provides the name of the user.
        /// </summary>
        public string UserName { get; set; }
        /// <summary>
        /// Provides the tenant id of the user.
        /// </summary>
        public int TenantId { get; set; }
        /// <summary>
        /// Provides the internal id of the user.
        /// </summary>
        public int UserId { get; set; }
        /// <summary>
        /// Provides the version of the device.
        /// </summary>
        public string Version { get; set; }
        /// <summary>
        /// Provides the time of the device login.
        /// </summary>
        public DateTime LoginTime { get; set; }
        /// <summary>
        /// Provides the device type (client type) as internal number. 
        /// </summary>
        public int InternalDeviceType { get; set; }
        /// <summary>
        /// Provides the MAC-Address of the device (if available depending on the device type). 
        /// </summary>
        public string MacAddress { get; set; }
        /// <summary>
        /// Determines if the device is the cti master of the user. 
        /// </summary>
        public bool IsCtiMaster { get; set; }
        /// <summary>
        /// Provides the configured language of the device (if available).
        /// </summary>
        public string Language { get; set; }
        /// <summary>
        /// Holds the name of the operating system of the device. 
        /// </summary>
        public string OS { get; set; }
        /// <summary>
        /// Holds the version of the operating system of the device. 
        /// </summary>
        public string OSVersion { get; set; }
        /// <summary>
        /// The device name, way your admins want it.
        /// </summary>
        public string DeviceName { get; set; }
        /// <summary>
        /// This SessionID allow us to stack the devices of an same softphone client.
        /// It is only available for SIP clients.
        /// </summary>
        public string SipSessionId { get; set; }

    }
}
