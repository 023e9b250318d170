/*
 * Fetches the tenant's LDAP configuration info with a single GET. The class keeps only the
 * injected client factory and sends no request values of its own.
 */
using System.Threading.Tasks;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant
{
    public class TenantLdapConfiguration
    {
        private IClientFactory clientFactory;

        public TenantLdapConfiguration(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }

        public async Task<RequestResponse<LdapConfigurationInfo>> TenantLdapConfiguration_GetAsync(
            IRestApiExceptionHandler exceptionHandler = null)
        {
            const string operationPath = "/ippbx/api/v1.0/tenant/ldapconfigurationinfo";
            
            // The path has no placeholders or query values, so a new EmptyParametersRequest fills
            // the parameters slot; exceptionHandler is passed on as given, including when it is
            // null.
            return await clientFactory.Get<EmptyParametersRequest, LdapConfigurationInfo>().GetAsync(operationPath, new EmptyParametersRequest(), exceptionHandler);
        }
    }
}
