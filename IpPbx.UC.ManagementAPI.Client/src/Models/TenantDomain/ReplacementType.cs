namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    /// <summary>
    ///     The type of the replacement.
    /// </summary>
    public enum ReplacementType
    {
        /// <summary>
        /// Inbound is 0, so an unset value reads as Inbound.
        /// </summary>
        Inbound = 0,
        Outbound = 1,
    }
}
