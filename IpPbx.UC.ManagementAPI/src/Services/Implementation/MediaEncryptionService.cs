/*
 * Reads the tenant's media encryption settings through one request built from the shared client
 * factory and returns the awaited result's Value; no parameters are sent and nothing is written.
 */
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using MediaEncryptionRequest = IpPbx.UC.ManagementAPI.Client.Requests.tenant.MediaEncryption;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Services.Implementation
{
    public class MediaEncryptionService : BaseService, IMediaEncryptionService
    {
        public MediaEncryptionService(IClientFactory clientFactory) : base(clientFactory)
        { }

        public async Task<MediaEncryptionSettings> GetMediaEncryptionSettings()
        {
            var request = new MediaEncryptionRequest(clientFactory);

            return (await request.MediaEncryption_GetAsync()).Value;
        }
    }
}
