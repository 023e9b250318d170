/*
 * Trunk validation outcomes; the first member, value 0, is IpPbxServerUnavailable, not Success.
 */
namespace IpPbx.Rest.Domain.TenantDomain.Trunks
{
    public enum ValidationResult
    {
        IpPbxServerUnavailable,
        Success,
        InvalidFormat,
        NameResolutionFailed,
        ConnectionFailed
    };
}
