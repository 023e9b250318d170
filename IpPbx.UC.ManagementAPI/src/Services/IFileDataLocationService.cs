using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Services
{
    /// <summary>
    /// Holds a single tenant-level setting, so neither method takes an id.
    /// </summary>
    public interface IFileDataLocationService
    {
        /// <summary>
        /// Gets information about a tenant's configured FileDataLocations.
        /// </summary>
        Task<FileDataLocationCategoryInfo> GetFileDataLocation();

        /// <summary>
        /// Updates a tenant's configured FileDataLocations.
        /// </summary>
        Task<bool> PutFileDataLocation(FileDataLocationCategories fileDataLocationCategories);
    }
}
