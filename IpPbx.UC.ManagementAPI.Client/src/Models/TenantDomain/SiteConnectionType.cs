namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    /// <summary>
    ///     The type of site interconnection.
    /// </summary>
    public enum SiteConnectionType
    {
        /// <summary>
        /// The zero default None is neither Tight nor Loose.
        /// </summary>
        None = 0,
        Tight = 1,
        Loose = 2,
    }
}
