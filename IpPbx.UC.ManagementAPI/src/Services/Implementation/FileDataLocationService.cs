/*
 * Reads and updates the tenant's file data location categories. Each call creates a fresh
 * FileDataLocation request from clientFactory and returns response.Value.
 */
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Services.Implementation
{
    public class FileDataLocationService : BaseService, IFileDataLocationService
    {

        public FileDataLocationService(IClientFactory clientFactory) : base(clientFactory)
        {
        }

        public async Task<FileDataLocationCategoryInfo> GetFileDataLocation()
        {
            var response = await new Client.Requests.tenant.FileDataLocation(clientFactory).FileDataLocation_GetAsync();

            return response.Value;
        }

        /// <summary>
        /// Sends the categories as the PUT body and returns the boolean the server puts in the
        /// response.
        /// </summary>
        public async Task<bool> PutFileDataLocation(Client.Models.TenantDomain.FileDataLocationCategories fileDataLocationCategories)
        {
            var response = await new Client.Requests.tenant.FileDataLocation(clientFactory).FileDataLocation_PutAsync(new Client.Requests.tenant.FileDataLocation.FileDataLocationPutParameters()
            {
                FileDataLocationCategories= fileDataLocationCategories
            });

            return response.Value;
        }
    }
}
