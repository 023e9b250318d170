using System;

namespace IpPbx.UC.ManagementAPI.Client.Models.ServiceProviderDomain
{
    /// <summary>
    /// Contains the status of enabling authentication.
    /// </summary>
    public class AuthenticationSettings
    {
        /// <summary>
        /// Determines whether authentication is enabled for local network redirection.
        /// </summary>
        public Nullable<bool> AuthenticationEnabled { get; set; }
    }
}
