namespace IpPbx.UC.ManagementAPI.Client.Models.ServiceProviderDomain
{
    /// <summary>
    /// Determines the allowed types of login devices.
    /// </summary>
    public class LoginDeviceSettings
    {
        /// <summary>
        /// Determines whether swy it ist allowed as log in device.
        /// </summary>
        public bool IsVelvodexIt { get; set; }
        /// <summary>
        /// Determines whether swyxphone ist allowed as log in device.
        /// </summary>
        public bool IsVelvodexPhone { get; set; }
        /// <summary>
        /// Determines whether sip device ist allowed as log in device.
        /// </summary>
        public bool IsSipDevice { get; set; }
        /// <summary>
        /// Determines whether webclient ist allowed as log in device.
        /// </summary>
        public bool IsBasicClient { get; set; }

    }
}
