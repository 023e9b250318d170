/*
 * Installation outcome; only Installed is pinned to 0, and the rest follow implicitly.
 */
namespace IpPbx.Rest.Domain.TenantDomain
{
    public enum InstallationState
    {
        Installed = 0,
        NotInstalled,
        InstallationFailed
    }
}
