namespace IpPbx.UC.ManagementAPI.Client.Models.UserDomain
{
    /// <summary>
    /// Which kinds of login device a user may use.
    /// </summary>
    public class UserLoginDeviceSettings
    {
        /// <summary>
        /// If these settings are to be used in a post request, this flag must be set to true! 
        /// </summary>
        public bool UseServerDefault { get; set; }   // Not documented, but is needed for POST
        /// <summary>
        /// One flag per device kind.
        /// </summary>
        public bool IsVelvodexIt { get; set; }
        public bool IsVelvodexPhone { get; set; }
        public bool IsSipDevice { get; set; }
        public bool IsBasicClient { get; set; }
    }
}
