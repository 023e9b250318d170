namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    /// <summary>
    /// Describes the OpenVPN Server Setup status.
    /// </summary>
    /// <seealso cref="IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.OpenVpnServicePort" />
    public enum OpenVpnServerSetupState
    {
        /// <summary>
        /// None is the zero default and is neither Available nor Unavailable, so check for it
        /// explicitly.
        /// </summary>
        None = 0,
        /// <summary>
        /// OpenVPN Server service is defined and available.
        /// </summary>
        Available = 1,
        /// <summary>
        /// OpenVPN Server service is not defined.
        /// </summary>
        Unavailable = 2,
    }
}
