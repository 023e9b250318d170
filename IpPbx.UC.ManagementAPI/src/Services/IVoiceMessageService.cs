/*
 * Declares reading voice message settings, which may be null, and writing them back with a bool
 * success result.
 */
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using Client = IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;

namespace IpPbx.UC.ManagementAPI.Services
{
    public interface IVoiceMessageService
    {
        Task<VoiceMessageSettings?> GetVoiceMessageSettings();
        
        Task<bool> PutVoiceMessageSettings(VoiceMessageSettings settings);
    }
}
