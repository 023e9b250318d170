/*
 * IpPbxServerUnavailable is 0, so an unset value reads as that, not as Success.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    public enum ValidationResult
    {
        IpPbxServerUnavailable,
        Success,
        InvalidFormat,
        NameResolutionFailed,
        ConnectionFailed
    }
}
