namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    /// <summary>
    /// Describes the action that has taken place in changing the VPN Setting of hardphone.
    /// </summary>
    public enum HardphoneOpenVpnEnableResultType
    {
        /// <summary>
        /// The zero default None is a separate value from NoOpenVpn.
        /// </summary>
        None = 0,
        NoOpenVpn = 1,
        NotPossibleOnDevice = 2,
        Pending = 3,
        VpnConfigured = 4,
    }
}
