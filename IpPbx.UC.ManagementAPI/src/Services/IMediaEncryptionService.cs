using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using System.Threading.Tasks;


namespace IpPbx.UC.ManagementAPI.Services
{
    /// <summary>
    /// Read-only: the contract offers no setter for these settings.
    /// </summary>
    public interface IMediaEncryptionService
    {
        /// <summary>
        /// Gets the media encryption settings for current tenant.
        /// </summary>
        /// <returns>Returns a MediaEncryptionSettings entity.</returns>
        Task<MediaEncryptionSettings> GetMediaEncryptionSettings();
    }
}
