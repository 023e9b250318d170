/*
 * Declares reading, writing and deleting one S3 configuration; the write returns an
 * S3ConfigurationInfo and the delete reports success as a bool.
 */
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using Client = IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;

namespace IpPbx.UC.ManagementAPI.Services
{
    public interface IS3Service
    {
        Task<S3ConfigurationInfo> GetConfiguration();
        Task<S3ConfigurationInfo> PutConfiguration(S3Configuration configuration);
        Task<bool> DeleteConfiguration();
    }
}
