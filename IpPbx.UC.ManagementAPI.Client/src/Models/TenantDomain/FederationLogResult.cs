namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    /// <summary>
    ///     The Result of the executed log-action.
    /// </summary>
    public enum FederationLogResult
    {
        /// <summary>
        /// The zero default None is neither Succeeded nor Failed.
        /// </summary>
        None = 0,
        Succeeded = 1,
        Failed = 2,
    }
}
