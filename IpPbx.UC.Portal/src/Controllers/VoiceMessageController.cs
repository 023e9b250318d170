/*
 * Runs the voice-message storage page, covering global voicemail settings, announcement and
 * hold-music audio files, and per-user and per-group quotas and retention. Data comes from two
 * services. The system-settings service holds the voicemail file, codec and audio files, and the
 * voice-message service holds quotas and retention. Index merges both into one
 * GlobalVoicemailConfiguration model carrying the links the page posts back to. Upload and remove
 * actions change the file store and reply with the refreshed file list. SaveSettings writes to one
 * service or the other depending on which fields arrive, and three POST checks compare submitted
 * values with server maxima.
 */
using System;
using System.Threading.Tasks;
using System.Web;
using System.Web.Mvc;
using AutoMapper;
using IpPbx.UC.Logging;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Services;
using IpPbx.UC.Portal.Controllers.Attributes.Security;
using IpPbx.UC.Portal.Models.GeneralSettings;
using IpPbx.UC.Portal.Resources;
using SelectableFile = IpPbx.UC.ManagementAPI.Client.Models.UserDomain.SelectableFile;


namespace IpPbx.UC.Portal.Controllers
{
    [VelvodexAuthorize]
    [AuthorizeRole(Models.RoleTypes.CommonServerPropertyAdminRW,
                   Models.RoleTypes.ServerPropertyAdminRO,
                   Models.RoleTypes.ServerPropertyAdminRW,
                   Models.RoleTypes.ServerDisableCallsLogins)]
    public class VoiceMessageController : BaseController
    {
        private readonly ISystemSettingsService systemSettingsService;
        private readonly IVoiceMessageService messageService;
        private static readonly ILogger logger = LogManager.GetLogger(typeof(SystemSettingsController));


        public VoiceMessageController(IMapper mapper, ISystemSettingsService systemSettingsService, IVoiceMessageService messageService)
            : base(mapper)
        {
            this.systemSettingsService = systemSettingsService;
            this.messageService = messageService;
        }


        [HttpGet]
        public async Task<ActionResult> Index(string tab)
        {
            return await ViewRetrieveAction(async () =>
            {
                // Both categories of audio files are loaded here. Announcements go into the
                // voicemail section and hold music into MusicOnHoldSettings, although only the
                // voicemail section is passed to the view.
                var systemSettings = await systemSettingsService.GetSystemSettings();
                var announcementsFiles = await systemSettingsService.GetGlobalAudioFiles("Announcements");
                var listOfAudioFilesOfHoldMusic = await systemSettingsService.GetGlobalAudioFiles("HoldMusic");

                var model = Mapper.Map<SystemSettingsViewModel>(systemSettings);
                PopulateGlobalVoiceMailConfiguration(model, announcementsFiles);
                model.MusicOnHoldSettings.FileList = listOfAudioFilesOfHoldMusic;

                // Quotas and retention come from the voice-message service rather than the system
                // settings, so they are laid over the mapped model afterwards. The group quota is
                // read from GroupVoiceMessageQuotaPerUserInMegaBytes.
                var globalVoiceMessageSettings = await messageService.GetVoiceMessageSettings();
                model.GlobalVoicemailConfiguration.VoiceMessageQuotaPerUserInMegaBytes = globalVoiceMessageSettings.VoiceMessageQuotaPerUserInMegaBytes;
                model.GlobalVoicemailConfiguration.VoiceMessageQuotaPerGroupInMegaBytes = globalVoiceMessageSettings.GroupVoiceMessageQuotaPerUserInMegaBytes;
                model.GlobalVoicemailConfiguration.VoiceMessageRetentionInDays = globalVoiceMessageSettings.VoiceMessageRetentionDays;
                model.GlobalVoicemailConfiguration.VoiceMessageMaxRetentionDays = globalVoiceMessageSettings.VoiceMessageMaxRetentionDays;
                // RetentionEnabled is only ever set to true here. For example, 30 days turns it
                // on, while 0 or a negative value leaves whatever the mapper produced.
                if (globalVoiceMessageSettings.VoiceMessageRetentionDays > 0)
                {
                    model.GlobalVoicemailConfiguration.RetentionEnabled = true;
                }

                model.GlobalVoicemailConfiguration.InstallationType = ManagementSession.InstallationType;
                model.GlobalVoicemailConfiguration.SaveSettingsAction = HttpPostActionInfo(nameof(SaveSettings));
                // Write permission comes from the two RW roles. The class admits read-only roles
                // too, and each write action carries its own role attribute.
                model.GlobalVoicemailConfiguration.UserHasWritePermissions = ManagementSession.RoleSet.HasRoles(Models.RoleTypes.CommonServerPropertyAdminRW, Models.RoleTypes.ServerPropertyAdminRW);
                return CreateView(model.GlobalVoicemailConfiguration, Resources.Resources.Navigation_DataAndStorage_VoiceMessages, "../VoiceMessage/VoiceMessagePage");
            }, nameof(Index));
        }

        /// <summary>
        /// Fills the voicemail section with the announcement files and the links for upload,
        /// removal and playback. The model must already hold a GlobalVoicemailConfiguration from
        /// mapping, since it is used directly.
        /// </summary>
        private void PopulateGlobalVoiceMailConfiguration(SystemSettingsViewModel model, System.Collections.Generic.IEnumerable<IpPbx.UC.ManagementAPI.Client.Models.UserDomain.SelectableFile> announcementsFiles)
        {
            var globalMailBox = model.GlobalVoicemailConfiguration;
            globalMailBox.AnnouncementsList = announcementsFiles;
            globalMailBox.UploadVoicemailAction = HttpPostActionInfo(nameof(UploadNewVoicemail));
            globalMailBox.RemoveAnnouncementAction = HttpPostActionInfo(nameof(RemoveAnnouncement));
            globalMailBox.GetAnnouncementContentAction = HttpGetActionInfo(nameof(GetAudioFileContent));
        }

        
        /// <summary>
        /// Removal is reached by POST and returns the updated announcement list so the client can
        /// redraw it without reloading.
        /// </summary>
        [HttpPost]
        [AuthorizeRole(Models.RoleTypes.CommonServerPropertyAdminRW, Models.RoleTypes.ServerPropertyAdminRW)]
        public async Task<ActionResult> RemoveAnnouncement(string fileId)
        {
            return await JsonResultAction(async () =>
            {
                // The file is removed before the list is re-read, so the returned list no longer
                // holds it. The error text comes from GetRemoveFileErrorMessage rather than a
                // fixed resource.
                await systemSettingsService.RemoveGlobalVoicemail(fileId);
                var newAudioList = await GetAudioFileList("Announcements");
                return SuccessResult(newAudioList, Resources.Resources.Common_ApplicationRemoveFileSuccess);
            }, GetRemoveFileErrorMessage, nameof(RemoveAnnouncement));
        }

        [HttpGet]
        public async Task<ActionResult> GetAudioFileContent(string fileId)
        {
            logger.LogMethodEnter(nameof(GetAudioFileContent));

            try
            {
                // A null or empty fileId returns null without calling the service.
                if (!string.IsNullOrEmpty(fileId))
                {
                    var result = await systemSettingsService.LoadGlobalAudioFileContent(fileId);
                    // Double quotes are stripped because the name goes into the download's
                    // Content-Disposition header, where quotes delimit the filename. The content
                    // type is always audio/wav.
                    var fileName = result.Filename.Replace("\"", "");
                    logger.LogMethodLeaving(nameof(GetAudioFileContent));
                    return File(result.Stream, "audio/wav", fileName);
                }

                logger.LogMethodLeaving(nameof(GetAudioFileContent));
                return null;
            }
            catch (Exception ex)
            {
                // Any exception is logged and answered with the generic API error instead of a
                // stream.
                logger.Error(nameof(GetAudioFileContent), ex);
                return ErrorResult(Resources.Resources.Common_ApplicationApiError);
            }
        }

        [HttpPost]
        [AuthorizeRole(Models.RoleTypes.CommonServerPropertyAdminRW, Models.RoleTypes.ServerPropertyAdminRW)]
        public async Task<ActionResult> UploadNewVoicemail(HttpPostedFileBase file)
        {
            return await JsonResultAction(async () =>
            {
                // Announcements and hold music share UploadFile and differ only in the category
                // string, which selects both the store and the list that is returned.
                var updateResult = await UploadFile(file, "Announcements");
                return SuccessResult(updateResult, Resources.Resources.Common_ApplicationUploadSuccess);
            }, Resources.Resources.Common_ApplicationUploadError, nameof(UploadNewVoicemail));
        }

        [HttpPost]
        [AuthorizeRole(Models.RoleTypes.CommonServerPropertyAdminRW, Models.RoleTypes.ServerPropertyAdminRW)]
        public async Task<ActionResult> UploadNewMusicOnHoldFile(HttpPostedFileBase file)
        {
            return await JsonResultAction(async () =>
            {
                var updateResult = await UploadFile(file, "HoldMusic");
                return SuccessResult(updateResult, Resources.Resources.Common_ApplicationUploadSuccess);
            }, Resources.Resources.Common_ApplicationUploadError, nameof(UploadNewMusicOnHoldFile));
        }

        private async Task<System.Collections.Generic.IEnumerable<SelectableFile>> UploadFile(HttpPostedFileBase file, string fileCategory)
        {
            // The posted file's metadata is mapped to SelectableFileInfo and its stream is
            // uploaded under the category. The category's list is then re-read, so the caller gets
            // the state after the upload.
            var fileInfo = Mapper.Map<SelectableFileInfo>(file);
            await systemSettingsService.UploadGlobalAudioFile(fileInfo, file.InputStream, true, fileCategory);
            return await GetAudioFileList(fileCategory);
        }

        private async Task<System.Collections.Generic.IEnumerable<SelectableFile>> GetAudioFileList(string fileCategory)
        {
            var response = await systemSettingsService.GetGlobalAudioFiles(fileCategory);
            // Shared by upload and removal, so both reply with the file list in the same shape.
            return Mapper.Map<System.Collections.Generic.IEnumerable<SelectableFile>>(response);
        }


        [HttpPost]
        [AuthorizeRole(Models.RoleTypes.CommonServerPropertyAdminRW, Models.RoleTypes.ServerPropertyAdminRW, Models.RoleTypes.ServerDisableCallsLogins)]
        public async Task<ActionResult> SaveSettings(GlobalVoicemailConfigurationViewModel model)
        {
            return await JsonResultAction(async () =>
            {
                // The current settings are read first, so only the changed voicemail fields are
                // overwritten and the rest are written back unchanged.
                var systemSettings = await systemSettingsService.GetSystemSettings();

                if (model.DefaultVoiceMailFile != null)
                {
                    systemSettings.GlobalVoicemailConfiguration.DefaultVoiceMailFile = model.DefaultVoiceMailFile;
                    await systemSettingsService.SetSystemSettings(systemSettings);
                }

                // If both file and codec are sent, the settings are saved twice, the second time
                // carrying both changes.
                if (model.VoiceMailRecCodec != null)
                {
                    systemSettings.GlobalVoicemailConfiguration.VoiceMailRecCodec = model.VoiceMailRecCodec;
                    await systemSettingsService.SetSystemSettings(systemSettings);
                }

                if (model.DefaultVoiceMailFile == null && model.VoiceMailRecCodec == null) //if user hasn't chosen different file to settings
                {
                    // Quota and retention fields are saved only when neither file nor codec was
                    // sent, so a form sending the codec alone leaves quotas untouched. The
                    // voice-message settings are read first and only three of their fields are
                    // replaced.
                    var messageSettings = await messageService.GetVoiceMessageSettings();
                    messageSettings.VoiceMessageQuotaPerUserInMegaBytes = model.VoiceMessageQuotaPerUserInMegaBytes;
                    messageSettings.GroupVoiceMessageQuotaPerUserInMegaBytes = model.VoiceMessageQuotaPerGroupInMegaBytes;
                    messageSettings.VoiceMessageRetentionDays = model.VoiceMessageRetentionInDays;
                    await messageService.PutVoiceMessageSettings(messageSettings);
                }

                return SuccessfullOperation(Resources.Resources.EditSystemSettings_SuccessfullEdit);
            }, Resources.Resources.EditSystemSettings_UnsuccessfullEdit, nameof(SaveSettings));
        }

        [HttpPost]
        [AuthorizeRole(Models.RoleTypes.UserAdminRO)]
        public async Task<ActionResult> IsVoiceMessageQuotaPerUserInMegaBytesValid(int voiceMessageQuotaPerUserInMegaBytes)
        {
            return await JsonResultAction(async () =>
            {
                var messageSettings = await messageService.GetVoiceMessageSettings();
                // With a maximum of 100 MB, 80 returns JSON true. A value of 150 returns the
                // VoiceMessage_Validation_MaxQuota text formatted with 100.
                return (messageSettings.VoiceMessageMaxQuotaPerUserInMegaBytes >= voiceMessageQuotaPerUserInMegaBytes)
                    ? Json(true, JsonRequestBehavior.AllowGet)
                    : Json(String.Format(Resources.Resources.VoiceMessage_Validation_MaxQuota, messageSettings.VoiceMessageMaxQuotaPerUserInMegaBytes), JsonRequestBehavior.AllowGet);
            }, Resources.Resources.Common_ApplicationApiError, nameof(IsVoiceMessageQuotaPerUserInMegaBytesValid));
        }

        [HttpPost]
        [AuthorizeRole(Models.RoleTypes.UserAdminRO)]
        public async Task<ActionResult> IsVoiceMessageQuotaPerGroupInMegaBytesValid(int voiceMessageQuotaPerGroupInMegaBytes)
        {
            return await JsonResultAction(async () =>
            {
                var messageSettings = await messageService.GetVoiceMessageSettings();
                // Same check as the per-user one, but against
                // GroupVoiceMessageMaxQuotaPerUserInMegaBytes.
                return (messageSettings.GroupVoiceMessageMaxQuotaPerUserInMegaBytes >= voiceMessageQuotaPerGroupInMegaBytes)
                    ? Json(true, JsonRequestBehavior.AllowGet)
                    : Json(String.Format(Resources.Resources.VoiceMessage_Validation_MaxQuota, messageSettings.GroupVoiceMessageMaxQuotaPerUserInMegaBytes), JsonRequestBehavior.AllowGet);
            }, Resources.Resources.Common_ApplicationApiError, nameof(IsVoiceMessageQuotaPerGroupInMegaBytesValid));
        }

        [HttpPost]
        [AuthorizeRole(Models.RoleTypes.UserAdminRO)]
        public async Task<ActionResult> IsVoiceMessageRetentionInDaysValid(int voiceMessageRetentionInDays)
        {
            // Unlike the quota checks, this one is not wrapped in JsonResultAction and replies
            // with a bare true or false. A null maximum accepts any number of days. A maximum of
            // 365 accepts 365 but not 366.
            var messageSettings = await messageService.GetVoiceMessageSettings();
            return Json(messageSettings.VoiceMessageMaxRetentionDays == null || (int)messageSettings.VoiceMessageMaxRetentionDays >= voiceMessageRetentionInDays, JsonRequestBehavior.AllowGet);
        }
    }
}
