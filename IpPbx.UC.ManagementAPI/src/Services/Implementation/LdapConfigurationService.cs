/*
 * Reads the tenant's LDAP configuration with a single get call. A request is built from the shared
 * client factory and awaited, and its Value is returned as LdapConfigurationInfo.
 */
using System;
using System.Threading.Tasks;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using TenantLdapConfigurationRequest = IpPbx.UC.ManagementAPI.Client.Requests.tenant.TenantLdapConfiguration;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;

namespace IpPbx.UC.ManagementAPI.Services.Implementation
{
    public class LdapConfigurationService : BaseService, ILdapConfigurationService
    {
        public LdapConfigurationService(IClientFactory clientFactory) : base(clientFactory)
        { }

        public async Task<LdapConfigurationInfo> GetLdapConfiguration()
        {
            var request = new TenantLdapConfigurationRequest(clientFactory);

            return (await request.TenantLdapConfiguration_GetAsync()).Value;
        }
    }
}
