/*
 * Reads the tenant's Scst certificate and configuration. Each call makes a new generated request
 * over BaseService's clientFactory, takes no parameters, and returns the response's Value.
 */
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.Requests.tenant;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;

namespace IpPbx.UC.ManagementAPI.Services.Implementation;

public class ScstService : BaseService, IScstService
{
    public ScstService(IClientFactory clientFactory) : base(clientFactory)
    {
    }

    public async Task<ScstCertificateInfo> GetCertificate()
    {
        return (await new ScstCertificate(clientFactory).ScstCertificate_GetAsync()).Value;
    }

    public async Task<ScstConfigurationInfo> GetConfiguration()
    {
        return (await new ScstConfiguration(clientFactory).ScstConfiguration_GetAsync()).Value;
    }
}
