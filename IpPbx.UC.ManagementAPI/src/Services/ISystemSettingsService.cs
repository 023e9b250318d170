/*
 * Declares tenant-wide system settings operations. These cover reading and writing SystemSettings
 * and SmtpSettings, product and login information, global audio files, connected sites, and
 * several parameterless actions. Nullable annotations are enabled, so only GetQrCodeContent's
 * result and UploadGlobalAudioFile's last two arguments may be null.
 */
#nullable enable

using System.IO;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using Client = IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;

namespace IpPbx.UC.ManagementAPI.Services
{
    public interface ISystemSettingsService
    {
        Task<SystemSettings> GetSystemSettings();
        
        Task SetSystemSettings(SystemSettings systemSettings);
        
        Task<ProductInfo> GetProductInfo();
        
        Task UpdateRps();

        Task<SmtpSettings> GetSmtpSettings();
        
        Task SetSmtpSettings(SmtpSettings smtpSettings);
        
        /// <summary>
        /// Takes the SmtpSettings to test as an argument, apart from SetSmtpSettings.
        /// </summary>
        Task SendTestEmail(SmtpSettings smtpSettings);

        Task<object> RemoveGlobalVoicemail(string fileId);
        
        Task<IEnumerable<SelectableFile>> GetGlobalAudioFiles(string fileCategory);
        
        /// <summary>
        /// Keyed by the same string fileId that RemoveGlobalVoicemail takes; the content comes back
        /// as a FileResponse from the client RequestsBase namespace.
        /// </summary>
        Task<FileResponse> LoadGlobalAudioFileContent(string fileId);
        
        Task<string> UploadGlobalAudioFile(SelectableFileInfo fileInfo, Stream fileContent,
            bool? mustOverwrite, string? fileCategory);

        Task<bool> TestLicenseServerAvailability();
        
        Task<string?> GetQrCodeContent();
        
        Task<IEnumerable<ConnectedSite>> GetConnectedSites();
        
        Task<bool> DeleteConnectedSite(int siteId);

        Task StartFullSynchronization();

        Task<LoginSettings> GetLoginSettings();

        Task<UnrestrictedSystemSettings> GetUnrestrictedSystemSettings();

        Task ResetDcfCredentials();

        Task ResetDcfLocalWebAccessPassword();
    }
}
