/*
 * Serves the system settings page and the endpoints its tabs call back to. Index reads the system
 * and SMTP settings from ISystemSettingsService, maps them to view models with AutoMapper,
 * attaches the action descriptors each tab uses and fills the voicemail announcement list. The
 * write actions take a posted view model or file and pass it through the same service. They catch
 * any exception, log it and return an error result with a localized message, while Index logs and
 * rethrows. Uploading or removing an announcement answers with the refreshed file list, so the
 * client can redraw it without another request.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;
using System.Web;
using System.Web.Configuration;
using System.Web.Mvc;
using AutoMapper;
using IpPbx.UC.ManagementAPI.Client.Models.ServiceProviderDomain;
using IpPbx.UC.ManagementAPI.Services;
using IpPbx.UC.Portal.Controllers.Attributes.Security;
using IpPbx.UC.Portal.Models.GeneralSettings;
using IpPbx.UC.Logging;
using IpPbx.UC.ManagementAPI;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
using IpPbx.UC.ManagementAPI.Session;
using IpPbx.UC.Portal.Resources;
using Kendo.Mvc.Extensions;
using Kendo.Mvc.UI;
using Newtonsoft.Json.Linq;
using SmtpSettings = IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.SmtpSettings;
using SystemSettings = IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.SystemSettings;

namespace IpPbx.UC.Portal.Controllers
{
    /// <summary>
    /// Write actions carry a second AuthorizeRole that lists only the two RW roles and leaves out
    /// ServerPropertyAdminRO.
    /// </summary>
    [VelvodexAuthorize]
    [AuthorizeRole("CommonServerPropertyAdminRW", "ServerPropertyAdminRO", "ServerPropertyAdminRW")]
    public class SystemSettingsController : BaseController
    {
        private readonly ISystemSettingsService systemSettingsService;
        private readonly IUsersService userService;

        /// <summary>
        /// The mapper goes to the base class and is used through its mapper member for every model
        /// conversion here.
        /// </summary>
        public SystemSettingsController(IMapper mapper, ISystemSettingsService systemSettingsService, IUsersService userService) : base(mapper)
        {
            this.systemSettingsService = systemSettingsService;
            this.userService = userService;
        }

        public async Task<ActionResult> Index(string tab)
        {
            logger.LogMethodEnter(nameof(Index));

            try
            {
                // Both settings objects are awaited one after the other before any mapping. A
                // failure in either reaches the catch below, which logs and rethrows, so the page
                // request fails rather than rendering partial settings.
                var systemSettings = await systemSettingsService.GetSystemSettings();
                var smtpSettingsViewModel = await GetSmtpSettings();

                var viewModel = mapper.Map<SystemSettingsViewModel>(systemSettings);

                // The session is read once and used twice: for the installation type copied into
                // the view model and for choosing the default tab.
                var session = ManagementSession;

                viewModel.InstallationType = session.InstallationType;
                viewModel.SaveSystemSettingsAction = HttpPostActionInfo(nameof(SaveSystemSettings));

                // GeneralSettings and LoginSettings can come out of the mapping as null, so their
                // extra properties are set only when they are present.
                if (viewModel.GeneralSettings != null)
                {
                    viewModel.GeneralSettings.TestConnectionAction = HttpGetActionInfo(nameof(TestConnection));
                }

                // Example: an InstallationType of "CloudLicensed" gives false, while any other
                // value, including null, gives true.
                if (viewModel.LoginSettings != null)
                {
                    //  Don't change the domain in signed licensse installations
                    viewModel.LoginSettings.IsTenantDomainEditable = viewModel.InstallationType != "VelvodexOn" && viewModel.InstallationType != "CloudLicensed";
                }

                viewModel.SmtpSettings = smtpSettingsViewModel;

                // The voicemail sub-model is filled in place and is dereferenced at once, so the
                // mapping must have produced a non-null GlobalVoicemailConfiguration.
                await PopulateGlobalVoicemailConfigurationViewModel(viewModel.GlobalVoicemailConfiguration);
                // VelvodexOn installations open on the Authentication tab, all others on General,
                // unless a valid tab is requested.
                viewModel.SelectedTab = EnsureTab(tab, session.InstallationType == "VelvodexOn" ? SystemSettingsTabs.Authentication : SystemSettingsTabs.General);

                var result = CreateView(viewModel, Resources.Resources.EditSystemSettings_HeaderText, "EditSystemSettings");

                logger.LogMethodLeaving(nameof(Index));

                return result;
            }
            catch (Exception e)
            {
                logger.Error("SystemSettings method failed", e);
                throw;
            }
        }

        /// <summary>
        /// Builds the SMTP tab model apart from the system settings and wires its save and
        /// test-email buttons to the POST actions below.
        /// </summary>
        private async Task<SmtpSettingsViewModel> GetSmtpSettings()
        {
            var smtpSettings = await systemSettingsService.GetSmtpSettings();
            var model = mapper.Map<SmtpSettingsViewModel>(smtpSettings);
            model.SaveSmtpSettingsAction = HttpPostActionInfo(nameof(SaveSmtpSettings));
            model.SendTestEmailAction = HttpPostActionInfo(nameof(SendTestEmail));
            return model;
        }

        /// <summary>
        /// The default file is found by comparing names with string.Equals, which is ordinal and
        /// case-sensitive. "Greeting.wav" therefore does not match "greeting.wav", and when no
        /// listed name matches, CurrentAnnouncementFile keeps the default value of the Id type.
        /// </summary>
        private async Task PopulateGlobalVoicemailConfigurationViewModel(GlobalVoicemailConfigurationViewModel model)
        {
            model.AnnouncementsList = await GetAnnouncementFileList();

            //load default file name (it is possible that this file does not exist, because deleted er...)
            model.CurrentAnnouncementFile = model.AnnouncementsList.Where(f => string.Equals(f.Name, model.DefaultVoiceMailFile)).Select(sel => sel.Id).FirstOrDefault();
            model.UploadVoicemailAction = HttpPostActionInfo(nameof(UploadNewVoicemail));
            model.RemoveAnnouncementAction = HttpPostActionInfo(nameof(RemoveAnnouncement));
            model.GetAnnouncementContentAction = HttpGetActionInfo(nameof(GetAnnouncementContent));
        }

        /// <summary>The file category of the voicemail announcements among the tenant's audio files.</summary>
        private const string AnnouncementsFileCategory = "Announcements";

        /// <summary>
        /// Upload and removal both return this list after their change, so on success the client
        /// receives the category's current contents.
        /// </summary>
        private async Task<IEnumerable<GlobalVoicemailFile>> GetAnnouncementFileList()
        {
            var files = await systemSettingsService.GetGlobalAudioFiles(AnnouncementsFileCategory);
            return mapper.Map<IEnumerable<GlobalVoicemailFile>>(files);
        }

        [HttpPost]
        [AuthorizeRole("CommonServerPropertyAdminRW", "ServerPropertyAdminRW")]
        public async Task<ActionResult> RemoveAnnouncement(string fileId)
        {
            logger.LogMethodEnter(nameof(RemoveAnnouncement));
            try
            {
                // An empty or null id skips the delete but still returns the current list, so the
                // response has the same shape either way.
                if (!string.IsNullOrEmpty(fileId))
                {
                    await systemSettingsService.RemoveGlobalVoicemail(fileId);
                }

                var files = await GetAnnouncementFileList();

                logger.LogMethodLeaving(nameof(RemoveAnnouncement));

                return SuccessResult(files, Resources.Resources.Common_ApplicationRemoveFileSuccess);
            }
            catch (Exception e)
            {
                logger.Error(nameof(RemoveAnnouncement), e);
                return ErrorResult(GetRemoveAnnouncementErrorMessage(e));
            }
        }

        /// <summary>
        /// A 401 status gets the unauthorized message only when it comes as a
        /// VelvodexServerException. Every other exception, including server errors with other
        /// status codes, maps to the generic API error.
        /// </summary>
        private string GetRemoveAnnouncementErrorMessage(Exception exception)
        {
            if (exception is VelvodexServerException velvodexServerException && velvodexServerException.StatusCode == HttpStatusCode.Unauthorized)
            {
                return Resources.Resources.Common_ApplicationUnauthorizedError;
            }

            return Resources.Resources.Common_ApplicationApiError;
        }

        public async Task<ActionResult> GetAnnouncementContent(string voicemailId)
        {
            logger.LogMethodEnter(nameof(GetAnnouncementContent));
            try
            {
                if (!string.IsNullOrEmpty(voicemailId))
                {
                    var voicemailFile = await systemSettingsService.LoadGlobalAudioFileContent(voicemailId);
                    // Double quotes are removed because the name becomes the download file name in
                    // the Content-Disposition header, where a quote would end the quoted value.
                    var fileName = voicemailFile.Filename.Replace("\"", "");

                    logger.LogMethodLeaving(nameof(GetAnnouncementContent));
                    // The content type is always audio/wav, whatever file was stored. The
                    // FileStreamResult writes the stream and disposes it after the action returns.
                    return File(voicemailFile.Stream, "audio/wav", fileName);
                }

                logger.LogMethodLeaving(nameof(GetAnnouncementContent));
                return null;
            }
            catch (Exception e)
            {
                logger.Error(nameof(GetAnnouncementContent), e);
                return ErrorResult(Resources.Resources.Common_ApplicationApiError);
            }
        }


        [HttpPost]
        [AuthorizeRole("CommonServerPropertyAdminRW", "ServerPropertyAdminRW")]
        public async Task<ActionResult> UploadNewVoicemail(HttpPostedFileBase file)
        {
            logger.LogMethodEnter(nameof(UploadNewVoicemail));

            try
            {
                // When no file is posted, the upload is skipped, but the current list is still
                // returned with the upload success message.
                if (file != null)
                {
                    // Path.GetFileName keeps only the last path segment, so a client-sent
                    // "C:\audio\greeting.wav" becomes "greeting.wav". The current UI culture's
                    // two-letter code, such as "en", is stored as the file's culture.
                    var voicemailFileInfo = new SelectableFileInfo
                    {
                        Name = Path.GetFileName(file.FileName),
                        Culture = CultureInfo.CurrentUICulture.TwoLetterISOLanguageName
                    };
                    await systemSettingsService.UploadGlobalAudioFile(voicemailFileInfo, file.InputStream, true, AnnouncementsFileCategory);
                }

                var files = await GetAnnouncementFileList();

                logger.LogMethodLeaving(nameof(UploadNewVoicemail));

                return SuccessResult(files, Resources.Resources.Common_ApplicationUploadSuccess);
            }
            catch (Exception e)
            {
                logger.Error(nameof(UploadNewVoicemail), e);
                return ErrorResult(Resources.Resources.Common_ApplicationUploadError);
            }
        }


        [HttpPost]
        [AuthorizeRole("CommonServerPropertyAdminRW", "ServerPropertyAdminRW")]
        public async Task<ActionResult> SaveSystemSettings(SystemSettingsViewModel model)
        {
            logger.LogMethodEnter(nameof(SaveSystemSettings));

            try
            {
                // The current settings are passed as a fetch callback rather than as a value, so
                // they are read only if GetUpdateModel invokes it. The object it returns is what
                // gets written back.
                var settings = await GetUpdateModel(model, async () => await systemSettingsService.GetSystemSettings());
                await systemSettingsService.SetSystemSettings(settings);
                // The response is built only after the write, so a failed save never reaches it
                // and instead falls into the catch.
                var jsonResult = await GetSaveSystemSettingsResponse(model);

                logger.LogMethodLeaving(nameof(SaveSystemSettings));

                return jsonResult;
            }
            catch (Exception e)
            {
                logger.Error("Failed EditSystemSettings.", e);
                return ErrorResult(Resources.Resources.EditSystemSettings_UnsuccessfullEdit);
            }
        }

        /// <summary>
        /// When the posted model carried provisioning settings, the settings are read again after
        /// the save and the provisioning part goes back with the message, so the client shows the
        /// values as stored. Otherwise only the message is sent.
        /// </summary>
        private async Task<JsonResult> GetSaveSystemSettingsResponse(SystemSettingsViewModel model)
        {
            //Provisioning settings have been updated
            if (model.ProvisioningSettings != null)
            {
                var systemSettings = await systemSettingsService.GetSystemSettings();
                return SuccessResult(mapper.Map<ProvisioningSettingsViewModel>(systemSettings.ProvisioningSettings),
                    Resources.Resources.EditSystemSettings_SuccessfullEdit);
            }

            return SuccessfullOperation(Resources.Resources.EditSystemSettings_SuccessfullEdit);
        }
        
        /// <summary>
        /// Checks the validity of the provisioning URL host.
        /// </summary>
        /// <param name="provisioningUrlHost">The provisioning URL host.</param>
        /// <param name="autoDetectUrl">Indicates whether the provided provisioning URL host is created automatically (true) or was entered by a user (false).</param>
        public ActionResult IsValidHostname(string provisioningUrlHost, bool autoDetectUrl)
        {
            // Automatically detected hosts are always valid, entered hosts must be valid server hostnames
            var isValid = autoDetectUrl || (Uri.CheckHostName(provisioningUrlHost) != UriHostNameType.Unknown);

            // This answers in the form MVC remote validation expects: JSON true when valid,
            // otherwise the localized error string. Example: "pbx01" gives Dns and so true, while
            // "bad host" or null gives Unknown and so the message, unless autoDetectUrl is set.
            return Json(isValid ? (object)true : Resources.Resources.ProvisioningSettings_InvalidProvisioningUrlHost, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Triggers a manual update of the RPS.
        /// </summary>
        [HttpPost]
        [AuthorizeRole("CommonServerPropertyAdminRW", "ServerPropertyAdminRW")]
        public async Task<ActionResult> UpdateRps()
        {
            logger.LogMethodEnter(nameof(UpdateRps));

            try
            {
                // No result from the service is inspected. Success is assumed unless the call
                // throws, in which case the catch returns the localized failure message.
                await systemSettingsService.UpdateRps();

                logger.LogMethodLeaving(nameof(UpdateRps));

                return SuccessfullOperation(Resources.Resources.UpdateRPS_SuccessfullUpdate);
            }
            catch (Exception e)
            {
                logger.Error("Failed UpdateRPS.", e);
                return ErrorResult(Resources.Resources.UpdateRPS_UnsuccessfullUpdate);
            }
        }

        [HttpPost]
        [AuthorizeRole("CommonServerPropertyAdminRW", "ServerPropertyAdminRW")]
        public async Task<ActionResult> SaveSmtpSettings(SmtpSettingsViewModel model)
        {
            logger.LogMethodEnter(nameof(SaveSmtpSettings));

            try
            {
                // Unlike SaveSystemSettings, this action fetches no current settings first, so the
                // mapped view model is the whole value that gets stored.
                var settingsToSave = mapper.Map<SmtpSettings>(model);
                await systemSettingsService.SetSmtpSettings(settingsToSave);

                var response = SuccessfullOperation(Resources.Resources.EditSmtpSettings_SuccessfullEdit);

                logger.LogMethodLeaving(nameof(SaveSmtpSettings));

                return response;
            }
            catch (Exception e)
            {
                logger.Error("Failed EditSystemSettings.", e);
                return ErrorResult(Resources.Resources.EditSmtpSettings_UnsuccessfullEdit);
            }
        }

        [HttpPost]
        [AuthorizeRole("CommonServerPropertyAdminRW", "ServerPropertyAdminRW")]
        public async Task<ActionResult> SendTestEmail(SmtpSettings smtpSettings)
        {
            logger.LogMethodEnter(nameof(SendTestEmail));

            try
            {
                // The posted form binds directly to the service's SmtpSettings type, so the test
                // uses the values as submitted, not the stored settings.
                await systemSettingsService.SendTestEmail(smtpSettings);

                logger.LogMethodLeaving(nameof(SendTestEmail));

                return SuccessfullOperation(Resources.Resources.EditSmtpSettings_SendTestEmailSuccess);
            }
            catch (Exception e)
            {
                logger.Error("Failed SendTestEmail.", e);
                return ErrorResult(Resources.Resources.EditSmtpSettings_SendTestEmailError);
            }
        }

        [HttpGet]
        public async Task<ActionResult> TestConnection()
        {
            // The boolean availability result picks success or failure. The second lambda supplies
            // the message for an exception, and it is the same text as for an unavailable server.
            return await JsonResultAction(async () =>
                    {
                        return await systemSettingsService.TestLicenseServerAvailability()
                            ? SuccessfullOperation(Resources.Resources.GeneralSettings_TestConnection_Success)
                            : ErrorResult(Resources.Resources.GeneralSettings_TestConnection_Fail);
                    },
                exception => Resources.Resources.GeneralSettings_TestConnection_Fail,
                nameof(TestConnection));
        }

        /// <summary>
        /// One logger instance is shared by every instance of the controller.
        /// </summary>
        private static ILogger logger = LogManager.GetLogger(typeof(SystemSettingsController));
    }
}
