/*
 * Reads and replaces the tenant's file system configuration through the client's
 * FileSystemConfiguration request, building a new request per call and returning response.Value.
 */
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System.Threading.Tasks;
using FileSystemConfiguration = IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.FileSystemConfiguration;

namespace IpPbx.UC.ManagementAPI.Services.Implementation
{
    public class FileSystemConfigurationService : BaseService, IFileSystemConfigurationService
    {
        public FileSystemConfigurationService(IClientFactory clientFactory) : base(clientFactory)
        {
        }

        public async Task<FileSystemConfigurationInfo> GetFileSystemConfiguration()
        {
            var response = await new Client.Requests.tenant.FileSystemConfiguration(clientFactory).FileSystemConfiguration_GetAsync();

            return response.Value;
        }

        /// <summary>
        /// The PUT returns a FileSystemConfigurationInfo from the server, a different type from the
        /// FileSystemConfiguration that was sent in, so callers get the server's answer rather than
        /// their own input back.
        /// </summary>
        public async Task<FileSystemConfigurationInfo> PutFileSystemConfiguration(Client.Models.TenantDomain.FileSystemConfiguration fileSystemConfiguration)
        {
            var response = await new Client.Requests.tenant.FileSystemConfiguration(clientFactory).FileSystemConfiguration_PutAsync(new Client.Requests.tenant.FileSystemConfiguration.FileSystemConfigurationPutParameters()
            {
                FileSystemConfig = fileSystemConfiguration
            });

            return response.Value;
        }
    }
}
