/*
 * Reads, replaces and removes the S3 configuration. Every method builds a new S3Configuration
 * request object from the client factory, awaits one Get, Put or Delete call and returns the
 * response value as is.
 */
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.Requests.tenant;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Services;
using S3Configuration = IpPbx.UC.ManagementAPI.Client.Requests.tenant.S3Configuration;

namespace IpPbx.UC.ManagementAPI.Services.Implementation;

public class S3Service(IClientFactory clientFactory) : BaseService(clientFactory), IS3Service
{
    public async Task<S3ConfigurationInfo> GetConfiguration()
    {
        var response = await new S3Configuration(clientFactory).S3ConfigurationInfo_GetAsync();

        return response.Value;
    }

    /// <summary>
    /// The model parameter is written with its full namespace because the using alias above makes
    /// the bare name S3Configuration mean the request class. That request class's nested
    /// S3ConfigurationPutParameters is what carries the model.
    /// </summary>
    public async Task<S3ConfigurationInfo> PutConfiguration(IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.S3Configuration configuration)
    {
        var response = await new S3Configuration(clientFactory).S3Configuration_PutAsync(new S3Configuration.S3ConfigurationPutParameters()
        {
            Configuration = configuration
        });

        return response.Value;
    }

    public async Task<bool> DeleteConfiguration()
    {
        var response = await new S3Configuration(clientFactory).S3Configuration_DeleteAsync();

        return response.Value;
    }
}
