/*
 * Holds the tenant domain used by the login settings.
 */
namespace IpPbx.Rest.Domain.ServiceProviderDomain
{
    public class LoginSettings
    {
        public string TenantDomain { get; set; }
    }
}
