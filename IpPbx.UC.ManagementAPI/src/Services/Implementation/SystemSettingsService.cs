/*
 * Wraps tenant-level system endpoints for general and login settings, SMTP, product and
 * license-server info, global audio files, mobile quick-config, connected sites and credential
 * resets. Every method creates a new request object from Client.Requests.tenant with the inherited
 * clientFactory, awaits one call, and either returns the response's Value or discards the
 * response. No state is held between calls and no call order is required. Nothing here catches
 * exceptions, so request failures reach the caller as the client throws them.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
using IpPbx.UC.ManagementAPI.Services;

namespace IpPbx.UC.ManagementAPI.Services.Implementation
{
    public class SystemSettingsService : BaseService, ISystemSettingsService
    {
        public SystemSettingsService(Client.RequestsBase.IClientFactory clientFactory)
            : base(clientFactory)
        { }


        public async Task<SystemSettings> GetSystemSettings()
        {
            var requestContents = (await new Client.Requests.tenant.SystemSettings(clientFactory).SystemSettings_GetAsync()).Value;
            return requestContents;
        }

        public async Task SetSystemSettings(SystemSettings systemSettings)
        {
            // The given object is the whole payload of the PUT; nothing is merged with current
            // server values here, so fields left unset on the argument are sent as they are.
            await new Client.Requests.tenant.SystemSettings(clientFactory).SystemSettings_PutAsync(new Client.Requests.tenant.SystemSettings.SystemSettingsPutParameters { SystemSettings = systemSettings });
        }

        public async Task<ProductInfo> GetProductInfo()
        {
            var requestContents = (await new Client.Requests.tenant.ProductInfo(clientFactory).ProductInfo_GetAsync()).Value;
            return requestContents;
        }

        public async Task UpdateRps()
        {
            // Issues the hardphone provisioning reset request as a GET and ignores its response;
            // only a thrown exception tells the caller it failed.
            await new Client.Requests.tenant.HardphoneProvisioningReset(clientFactory).HardphoneProvisioningReset_GetAsync();
        }

        public async Task<SmtpSettings> GetSmtpSettings()
        {
            return (await new Client.Requests.tenant.SmtpSettings(clientFactory).SmtpSettings_GetAsync()).Value;
        }

        public async Task SetSmtpSettings(SmtpSettings smtpSettings)
        {
            await new Client.Requests.tenant.SmtpSettings(clientFactory).SmtpSettings_PutAsync(new Client.Requests.tenant.SmtpSettings.SmtpSettingsPutParameters { SmtpSettings = smtpSettings });
        }

        public async Task SendTestEmail(SmtpSettings smtpSettings)
        {
            // Uses the same SmtpSettings request class as the getter and setter but the POST verb,
            // sending the settings given as argument.
            await new Client.Requests.tenant.SmtpSettings(clientFactory).SmtpSettings_PostAsync(new Client.Requests.tenant.SmtpSettings.SmtpSettingsPostParameters { SmtpSettings = smtpSettings });
        }

        public async Task<bool> TestLicenseServerAvailability()
        {
            return (await new Client.Requests.tenant.LicenseServerAvailability(clientFactory).LicenseServerAvailability_GetAsync()).Value;
        }

        /// <summary>
        /// Deletes one global audio file by id and returns the response Value typed only as object,
        /// so callers must cast it themselves.
        /// </summary>
        public async Task<object> RemoveGlobalVoicemail(string fileId)
        {
            var resultFileInfo = (await new Client.Requests.tenant.GlobalAudioFile(clientFactory).GlobalAudioFile_DeleteAsync(new Client.Requests.tenant.GlobalAudioFile.GlobalAudioFileDeleteParameters { FileId = fileId })).Value;
            return resultFileInfo;
        }

        public async Task<IEnumerable<SelectableFile>> GetGlobalAudioFiles(string fileCategory)
        {
            var requestContents = (await new Client.Requests.tenant.GlobalAudioFile(clientFactory).GlobalAudioFile_GetAsync(new Client.Requests.tenant.GlobalAudioFile.GlobalAudioFileGetParameters { FileCategory = fileCategory })).Value;
            return requestContents;
        }

        public async Task<Client.RequestsBase.FileResponse> LoadGlobalAudioFileContent(string fileId)
        {
            // The content comes back as the client's FileResponse wrapper rather than as raw bytes
            // or a stream.
            var requestContents = (await new Client.Requests.tenant.GlobalAudioFile(clientFactory).GlobalAudioFile_GetByFileIdAsync(new Client.Requests.tenant.GlobalAudioFile.GlobalAudioFileGetByFileIdParameters { FileId = fileId })).Value;
            return requestContents;
        }

        public async Task<string> UploadGlobalAudioFile(SelectableFileInfo fileInfo, System.IO.Stream fileContent, bool? mustOverwrite, string fileCategory)
        {
            // fileInfo, the nullable mustOverwrite flag and the category go into one POST with
            // fileContent as Part1. The stream is neither rewound nor disposed here, so the caller
            // keeps ownership and should leave it positioned at the data; the returned string is
            // the response Value.
            var requestContents = (await new Client.Requests.tenant.GlobalAudioFile(clientFactory).GlobalAudioFile_PostAsync(new Client.Requests.tenant.GlobalAudioFile.GlobalAudioFilePostParameters { FileInfo = fileInfo, MustOverwrite = mustOverwrite, Part1 = fileContent, FileCategory = fileCategory })).Value;
            return requestContents;
        }

        public async Task<string> GetQrCodeContent()
        {
            var requestContents = (await new Client.Requests.tenant.GlobalQuickConfigMobileDevices(clientFactory).GlobalQuickConfigMobileDevices_GetAsync()).Value;
            return requestContents;
        }

        public async Task<IEnumerable<ConnectedSite>> GetConnectedSites()
        {
            return (await new Client.Requests.tenant.ConnectedSites(clientFactory).ConnectedSites_GetAsync()).Value;
        }

        public async Task<bool> DeleteConnectedSite(int siteId)
        {
            // Returns the bool Value of the delete response for the given site id.
            var requestContents = (await new Client.Requests.tenant.ConnectedSites(clientFactory).ConnectedSites_DeleteAsync(new Client.Requests.tenant.ConnectedSites.ConnectedSitesDeleteParameters { SiteId = siteId })).Value;
            return requestContents;
        }

        public async Task StartFullSynchronization()
        {
            // A parameterless PUT on the ConnectedSites request starts the full synchronization;
            // the response is ignored.
            await new Client.Requests.tenant.ConnectedSites(clientFactory).ConnectedSites_PutAsync();
        }

        public async Task<LoginSettings> GetLoginSettings()
        {
            var requestContents = (await new Client.Requests.tenant.LoginSettings(clientFactory).LoginSettings_GetAsync()).Value;
            return requestContents;
        }

        public async Task<UnrestrictedSystemSettings> GetUnrestrictedSystemSettings()
        {
            var value = (await new Client.Requests.tenant.UnrestrictedSystemSettings(clientFactory).UnrestrictedSystemSettings_GetAsync()).Value;
            return value;
        }

        public async Task ResetDcfCredentials()
        {
            // Sends the ResetSipCredentials DELETE request; this single call is all the method
            // does, and its response is discarded.
            await new Client.Requests.tenant.ResetSipCredentials(clientFactory).ResetSIPCredentials_DeleteAsync();
        }

        public async Task ResetDcfLocalWebAccessPassword()
        {
            await new Client.Requests.tenant.ResetDcfLocalWebAccessPassword(clientFactory).ResetDcfLocalWebAccessPassword_PostAsync();
        }
    }
}
