using IpPbx.Rest.Domain.TenantDomain;

namespace IpPbx.Rest.Domain.UserDomain
{
    /// <summary>
    /// Represents login device settings for phones (Local balance, LDAP balance, wrap-up time ...)
    /// </summary>
    public class UserLoginDeviceSettings : LoginDeviceSettings
    {
        /// <summary>
        /// Whether server default Login device settings should be used 
        /// </summary>
        public bool UseServerDefault { get; set; }
    }
}
