using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Services
{
    /// <summary>
    /// Single tenant-level setting. Unlike the file data location put, the update returns the
    /// resulting configuration info, not a bool.
    /// </summary>
    public interface IFileSystemConfigurationService
    {
        /// <summary>
        /// Gets information about a tenant's configured File System Configuration.
        /// </summary>
        Task<FileSystemConfigurationInfo> GetFileSystemConfiguration();

        /// <summary>
        /// Updates a tenant's configured File System Configuration.
        /// </summary>
        Task<FileSystemConfigurationInfo> PutFileSystemConfiguration(FileSystemConfiguration fileSystemConfiguration);
    }
}
