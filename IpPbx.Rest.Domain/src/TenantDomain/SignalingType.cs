namespace IpPbx.Rest.Domain.TenantDomain
{
    /// <summary>
    /// Backed by short; Calls is 0.
    /// </summary>
    public enum SignalingType : short
    {
        /// <summary>
        /// Signal calls
        /// </summary>
        Calls = 0,
        /// <summary>
        /// Signal status (for Busylamps presence, not fully implemented)
        /// </summary>
        Status = 1
    }
}
