/*
 * Two-state scan status; Stopped is 0, so it is the default value.
 */
namespace IpPbx.Rest.Domain.TenantDomain
{
    public enum ScanningState
    {
        Stopped,
        Started
    }
}
