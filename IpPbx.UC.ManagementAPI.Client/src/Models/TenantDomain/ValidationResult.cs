namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    /// <summary>
    /// Defines a possible result of the validation.
    /// </summary>
    public enum ValidationResult {
        /// <summary>
        /// The zero default is IpPbxServerUnavailable, so an unset result never reads as Success.
        /// </summary>
        IpPbxServerUnavailable = 0,
        Success = 1,
        InvalidFormat = 2,
        NameResolutionFailed = 3,
        ConnectionFailed = 4
    }
}
