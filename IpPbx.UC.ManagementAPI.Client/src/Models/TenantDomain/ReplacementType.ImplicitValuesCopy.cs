namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    /// <summary>
    /// Describes the replacement rule type.
    /// </summary>
    public enum ReplacementType
    {
        /// <summary>
        /// Incoming replacement rule.
        /// </summary>
        Inbound,

        /// <summary>
        /// Outgoing replacement rule.
        /// </summary>
        Outbound
    }
}
