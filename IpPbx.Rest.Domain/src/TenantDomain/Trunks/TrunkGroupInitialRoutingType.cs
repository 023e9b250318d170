namespace IpPbx.Rest.Domain.TenantDomain.Trunks
{
    /// <summary>
    /// Defines from which parts of the tenant this trunk group can be accessed via a tenant internal number.
    /// </summary>
    public enum TrunkGroupInitialRoutingType
    {
        /// <summary>
        /// Can be dialed by tenant's users using prefix or pseudo prefix
        /// </summary>
        ExternalCalls,
        /// <summary>
        /// Can be dialed username or pseudo prefix
        /// </summary>
        ExternalCallIncludingUnknownInternals,
        /// <summary>
        /// Can be dialed by tenant's users using internal number
        /// </summary>
        InternalNumbers,
        /// <summary>
        /// Trunk cannot be dialed
        /// </summary>
        None,
        /// <summary>
        /// Trunk cannot be dialed
        /// </summary>
        SingleNumber
    }
}
