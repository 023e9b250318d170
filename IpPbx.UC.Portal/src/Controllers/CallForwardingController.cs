/*
 * Serves the call-forwarding and voicemail pages for the user held in
 * ManagementSession.SelectedUserId, passing data between MVC view models and IUsersService and
 * ISystemSettingsService. Index loads the forwarding settings and the voicemail settings, maps
 * both with AutoMapper and attaches the action descriptors that the page posts back to. The save
 * actions read the stored configuration again and merge the posted model into it before sending
 * the whole object back. The announcement actions upload, stream or delete audio files and return
 * the refreshed file list. Every action catches all exceptions, logs them and returns an
 * ErrorResult with a localized message instead of rethrowing.
 */
using AutoMapper;
using IpPbx.UC.ManagementAPI;
using IpPbx.UC.ManagementAPI.Services;
using IpPbx.UC.Portal.Controllers.Attributes.Security;
using IpPbx.UC.Portal.Models.Users;
using IpPbx.UC.Portal.Resources;
using Kendo.Mvc.Extensions;
using Kendo.Mvc.UI;
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Web;
using System.Web.Mvc;
using UserDomain = IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
using IpPbx.UC.Logging;

namespace IpPbx.UC.Portal.Controllers
{
    /// <summary>
    /// Every role listed here may call Index and IsRemoteInquiryPinValid. The other actions carry a
    /// second AuthorizeRole that leaves out UserAdminRO, so read-only admins cannot change
    /// anything.
    /// </summary>
    [VelvodexAuthorize]
    [AuthorizeRole(Models.RoleTypes.UserAdminRO, Models.RoleTypes.UserAdminRW, Models.RoleTypes.UserSelf)]
    public class CallForwardingController : BaseController
    {
        /// <summary>
        /// One static logger is shared by all requests. Each action logs its enter and leave points
        /// and any caught exception under its own method name.
        /// </summary>
        private static readonly ILogger logger = LogManager.GetLogger(typeof(CallForwardingController));

        private readonly IUsersService usersService;

        /// <summary>
        /// Used only when RemoveAnnouncement deletes a file whose scope is "Global"; every other
        /// call goes through usersService.
        /// </summary>
        private readonly ISystemSettingsService systemSettingsService;

        public CallForwardingController(IUsersService usersService, ISystemSettingsService systemSettingsService, IMapper mapper)
            : base(mapper)
        {
            this.usersService = usersService;
            this.systemSettingsService = systemSettingsService;
        }

        // GET: CallForwarding
        public async Task<ActionResult> Index()
        {
            logger.LogMethodEnter(nameof(Index));
            // The target user comes from the session, not from the request. An admin therefore
            // views and edits whichever user was selected earlier, and a self-service user sees
            // their own settings.
            var currentUserId = ManagementSession.SelectedUserId;
            var forwardingConfiguration = await usersService.GetUserCallForwardingById(currentUserId);
            var callForwardingModel = mapper.Map<CallForwardingViewModel>(forwardingConfiguration);
            // The voicemail settings are nested in the forwarding model so that one page renders
            // both. GetVoicemailSettings also adds their own post-back actions.
            callForwardingModel.VoicemailAnnouncementSettings = await GetVoicemailSettings(currentUserId);
            callForwardingModel.SaveFowardingsAction = HttpPostActionInfo(nameof(SaveCallForwardingSettings));

            // The resource string is formatted with the selected user's name, which fills its
            // first placeholder.
            var headerText = string.Format(Resources.Resources.CallForwarding_HeaderText, ManagementSession.SelectedUsername);
            var result = CreateView(callForwardingModel, headerText, "CallForwarding");

            logger.LogMethodLeaving(nameof(Index));

            return result;
        }

        [AuthorizeRole(Models.RoleTypes.UserAdminRW, Models.RoleTypes.UserSelf)]
        [HttpPost]
        public async Task<ActionResult> SaveCallForwardingSettings(CallForwardingViewModel viewModel)
        {
            logger.LogMethodEnter(nameof(SaveCallForwardingSettings));

            try
            {
                // Both the forwarding save and the success message run against the session's
                // selected user; the posted model carries no user id.
                var result = await SaveCallForwardingConfiguration(ManagementSession.SelectedUserId, viewModel);

                logger.LogMethodLeaving(nameof(SaveCallForwardingSettings));

                return result;
            }
            catch (Exception ex)
            {
                logger.Error(nameof(SaveCallForwardingSettings), ex);

                // Any failure, whether from the service or from mapping, produces this single
                // generic message naming the selected user.
                return ErrorResult(string.Format(Resources.Resources.CallForwarding_Edit_Error, ManagementSession.SelectedUsername));
            }
        }

        [AuthorizeRole(Models.RoleTypes.UserAdminRW, Models.RoleTypes.UserSelf)]
        [HttpPost]
        public async Task<ActionResult> SaveVoicemailSettings(VoicemailSettingsViewModel viewModel, string tab)
        {
            logger.LogMethodEnter(nameof(SaveVoicemailSettings));

            try
            {
                var currentUserId = ManagementSession.SelectedUserId;

                // EnsureTab is given StandardVoicemail as the fallback tab for the posted tab
                // value.
                tab = EnsureTab(tab, VoicemailTabs.StandardVoicemail);
                // SelectedTab decides which fields RefreshVoicemailViewModel keeps from the post
                // and which it reloads from the server. It also picks the success message.
                viewModel.SelectedTab = tab;

                logger.LogMethodLeaving(nameof(SaveVoicemailSettings));

                // The leave log line above is written before this save runs, so a failed save is
                // logged after its leave entry.
                return await SaveVoicemailConfiguration(currentUserId, viewModel);
            }
            catch (Exception ex)
            {
                logger.Error(nameof(SaveVoicemailSettings), ex);

                return ErrorResult(string.Format(Resources.Resources.Voicemail_Edit_Error, ManagementSession.SelectedUsername));
            }
        }

        [AuthorizeRole(Models.RoleTypes.UserAdminRW, Models.RoleTypes.UserSelf)]
        public async Task<ActionResult> GetAnnouncementContent(string voicemailId)
        {
            logger.LogMethodEnter(nameof(GetAnnouncementContent));

            try
            {
                // A null or empty id skips the service call, and the action returns null instead
                // of a file.
                if (!string.IsNullOrEmpty(voicemailId))
                {
                    var userId = ManagementSession.SelectedUserId;
                    var fileResponse = await usersService.GetVoicemailFileById(userId, voicemailId);
                    // Double quotes are stripped because the name goes into the quoted filename of
                    // the Content-Disposition header; for example a"b.wav becomes ab.wav.
                    var sanitizedFilename = fileResponse.Filename.Replace("\"", "");

                    logger.LogMethodLeaving(nameof(GetAnnouncementContent));

                    // The stream is handed to MVC's FileStreamResult, which writes it to the
                    // response and disposes it, so it is not closed here.
                    return File(fileResponse.Stream, "audio/wav", sanitizedFilename);
                }

                logger.LogMethodLeaving(nameof(GetAnnouncementContent));

                return null;
            }
            catch (Exception ex)
            {
                logger.Error(nameof(GetAnnouncementContent), ex);

                return ErrorResult(Resources.Resources.Common_ApplicationApiError);
            }
        }

        [AuthorizeRole(Models.RoleTypes.UserAdminRW, Models.RoleTypes.UserSelf)]
        [HttpPost]
        public async Task<ActionResult> UploadNewVoicemail(HttpPostedFileBase file)
        {
            logger.LogMethodEnter(nameof(UploadNewVoicemail));

            try
            {
                var currentUserId = ManagementSession.SelectedUserId;

                // With no file posted the upload is skipped, but the current announcement list is
                // still returned with the upload-success message.
                if (file != null)
                {
                    // Path.GetFileName keeps only the last segment of the client-supplied name, so
                    // C:\rec\hi.wav is stored as hi.wav. The culture is the two-letter UI
                    // language, such as "en".
                    var fileInfo = new UserDomain.SelectableFileInfo()
                    {
                        Name = Path.GetFileName(file.FileName),
                        Culture = CultureInfo.CurrentUICulture.TwoLetterISOLanguageName
                    };

                    await usersService.UploadNewVoicemail(currentUserId, true, fileInfo, file.InputStream);
                }

                // The list is read again after the upload so that the client receives it with the
                // new file included.
                var availableAnouncements = (await usersService.GetUserVoicemailAnnouncementSettingsById(currentUserId)).AvailableAnnouncementFiles.ToList();

                logger.LogMethodLeaving(nameof(UploadNewVoicemail));

                return SuccessResult(availableAnouncements, Resources.Resources.Common_ApplicationUploadSuccess);
            }
            catch (Exception ex)
            {
                logger.Error(nameof(UploadNewVoicemail), ex);

                return ErrorResult(Resources.Resources.Common_ApplicationUploadError);
            }
        }

        [HttpPost]
        [AuthorizeRole(Models.RoleTypes.UserAdminRW, Models.RoleTypes.UserSelf)]
        public async Task<ActionResult> RemoveAnnouncement(string fileId, string fileScope)
        {
            logger.LogMethodEnter(nameof(RemoveAnnouncement));

            try
            {
                var currentUserId = ManagementSession.SelectedUserId;

                if (!string.IsNullOrEmpty(fileId))
                {
                    // The scope comparison is exact and case-sensitive. Any value other than
                    // "User" or "Global" deletes nothing, yet the action still reports success and
                    // returns the list.
                    if (fileScope == "User")
                    {
                        await usersService.RemoveVoicemail(currentUserId, fileId);
                    }
                    else if (fileScope == "Global")
                    {
                        await systemSettingsService.RemoveGlobalVoicemail(fileId);
                    }
                }

                // As after an upload, the list is re-read so that the client sees it without the
                // removed file.
                var availableAnouncements = (await usersService.GetUserVoicemailAnnouncementSettingsById(currentUserId)).AvailableAnnouncementFiles.ToList();

                logger.LogMethodLeaving(nameof(RemoveAnnouncement));

                return SuccessResult(availableAnouncements, Resources.Resources.Common_ApplicationRemoveFileSuccess);
            }
            catch (Exception ex)
            {
                logger.Error(nameof(RemoveAnnouncement), ex);

                // Unlike the other actions, the error text here depends on the exception type; see
                // GetRemoveAnnouncementErrorMessage.
                return ErrorResult(GetRemoveAnnouncementErrorMessage(ex));
            }
        }

        /// <summary>
        /// Only a VelvodexServerException with status 401, as when the server refuses to delete a
        /// file, gets the unauthorized text. Every other exception, including other HTTP codes,
        /// gets the generic API error.
        /// </summary>
        private string GetRemoveAnnouncementErrorMessage(Exception exception)
        {
            var velvodexException = exception as VelvodexServerException;

            if (velvodexException != null && velvodexException.StatusCode == HttpStatusCode.Unauthorized)
            {
                return Resources.Resources.Common_ApplicationUnauthorizedError;
            }

            return Resources.Resources.Common_ApplicationApiError;
        }

        /// <summary>
        /// Returns a bare JSON true or false. AllowGet is required because MVC otherwise rejects
        /// JSON responses to GET requests, and this action has no HttpPost attribute.
        /// </summary>
        public async Task<ActionResult> IsRemoteInquiryPinValid(string remoteInquiryPin)
        {
            logger.LogMethodEnter(nameof(IsRemoteInquiryPinValid));

            try
            {
                var userId = ManagementSession.SelectedUserId;

                // A null remoteInquiryPin throws on Equals; the catch below turns that into an API
                // error result.
                var isValid = remoteInquiryPin.Equals("ðñòóô") || await usersService.IsRemoteInquiryPinValid(userId, remoteInquiryPin);

                logger.LogMethodLeaving(nameof(IsRemoteInquiryPinValid));

                return Json(isValid, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                logger.Error(nameof(IsRemoteInquiryPinValid), ex);

                return ErrorResult(Resources.Resources.Common_ApplicationApiError);
            }
        }

        #region Helper methods
        /// <summary>
        /// Maps the stored voicemail settings to the view model and adds the four action
        /// descriptors the voicemail tab posts to. It also derives the enabled flags the page uses
        /// for its toggles.
        /// </summary>
        private async Task<VoicemailSettingsViewModel> GetVoicemailSettings(int currentUserId)
        {
            var voicemailSettings = await usersService.GetUserVoicemailAnnouncementSettingsById(currentUserId);

            var settings = mapper.Map<VoicemailSettingsViewModel>(voicemailSettings);
            // The announcement file list is copied here directly rather than through the mapper.
            // The code below depends on it being a non-null list.
            settings.AnnouncementsFilenameList = voicemailSettings.AvailableAnnouncementFiles.ToList();

            settings.SaveVoicemailAction = HttpPostActionInfo(nameof(SaveVoicemailSettings));
            settings.UploadVoicemailAction = HttpPostActionInfo(nameof(UploadNewVoicemail));
            settings.GetAnnouncementContentAction = HttpGetActionInfo(nameof(GetAnnouncementContent));
            settings.RemoveAnnouncementAction = HttpPostActionInfo(nameof(RemoveAnnouncement));

            // The server stores the current announcement by name, but the view selects files by
            // id. For example, a stored name "intro.wav" with the list [{Id "7", Name
            // "intro.wav"}] becomes "7", and an unmatched name falls back to the first file's id.
            // If the list is empty, the name is left unchanged and AnnouncementEnabled keeps its
            // mapped value.
            if (!string.IsNullOrEmpty(settings.CurrentAnnouncementFile) && settings.AnnouncementsFilenameList.Any())
            {
                var currentFile = settings.AnnouncementsFilenameList.FirstOrDefault(file => file.Name.Equals(settings.CurrentAnnouncementFile));
                if (settings.AnnouncementsFilenameList.Any())
                {
                    settings.CurrentAnnouncementFile = currentFile?.Id ?? settings.AnnouncementsFilenameList[0].Id;
                }

                settings.AnnouncementEnabled = true;
            }

            // A positive maximum length turns recording on. A value of zero or below leaves
            // RecordVoicemailEnabled at whatever the mapper produced.
            if (settings.MaxVoicemailLength > 0)
            {
                settings.RecordVoicemailEnabled = true;
            }

            return settings;
        }

        private async Task<JsonResult> SaveCallForwardingConfiguration(int currentUserId, CallForwardingViewModel viewModel)
        {
            logger.LogMethodEnter(nameof(SaveCallForwardingConfiguration));

            // GetUpdateModel receives the posted model and a delegate that loads the user's stored
            // forwarding configuration; its result is exactly what gets sent to
            // UpdateUserCallForwarding.
            var userConfiguration = await GetUpdateModel(viewModel, async () =>
            {
                return await usersService.GetUserCallForwardingById(currentUserId);
            });

            await usersService.UpdateUserCallForwarding(currentUserId, userConfiguration);

            var result = SuccessfullOperation(string.Format(Resources.Resources.CallForwarding_SuccessfullyEdited,
                                            Resources.Resources.Users_User,
                                            ManagementSession.SelectedUsername));

            logger.LogMethodLeaving(nameof(SaveCallForwardingConfiguration));

            return result;
        }

        private async Task<JsonResult> SaveVoicemailConfiguration(int currentUserId, VoicemailSettingsViewModel viewModel)
        {
            logger.LogMethodEnter(nameof(SaveVoicemailConfiguration));

            // The refresh must come first. On the RemoteInquiry tab it reloads UseRemoteInquiry
            // from the server, and the check below relies on that value.
            var refreshedViewModel = await RefreshVoicemailViewModel(currentUserId, viewModel);

            // Saving stops without contacting the server when remote inquiry is on but its
            // credentials are incomplete, as AreRemoteInquiryCredentialsMissing reports.
            if (refreshedViewModel.UseRemoteInquiry && refreshedViewModel.AreRemoteInquiryCredentialsMissing)
            {
                logger.LogMethodLeaving(nameof(SaveVoicemailConfiguration));

                return ErrorResult(Resources.Resources.CallForwarding_ValidationRemoteInquiryNotFilled);
            }

            // The refreshed model is the one mapped; the original viewModel is used afterwards
            // only for SelectedTab, which the refresh does not change.
            var voicemailConfiguration = mapper.Map<UserDomain.VoicemailAnnouncementSettings>(refreshedViewModel);

            await usersService.UpdateUserVoicemailAnnouncementSettings(currentUserId, voicemailConfiguration);

            logger.LogMethodLeaving(nameof(SaveVoicemailConfiguration));

            // A StandardVoicemail save reports the voicemail message. Any other tab value,
            // including RemoteInquiry, reports the remote-inquiry message.
            return SuccessfullOperation(viewModel.SelectedTab == VoicemailTabs.StandardVoicemail
                    ? string.Format(Resources.Resources.CallForwarding_Voicemail_SuccessfullyEdited,
                                                        Resources.Resources.Users_User,
                                                        ManagementSession.SelectedUsername)
                    : string.Format(Resources.Resources.CallForwarding_RemoteInquiry_SuccessfullyEdited,
                                                        Resources.Resources.Users_User,
                                                        ManagementSession.SelectedUsername));
        }

        /// <summary>
        /// Fetches the stored settings and overwrites the fields that belong to the tab not being
        /// saved. The returned model can then be mapped and sent as a complete configuration
        /// without clearing the other tab's data. It mutates and returns the same instance it was
        /// given.
        /// </summary>
        private async Task<VoicemailSettingsViewModel> RefreshVoicemailViewModel(int currentUserId, VoicemailSettingsViewModel voicemailViewModel)
        {
            var voicemailSettings = await usersService.GetUserVoicemailAnnouncementSettingsById(currentUserId);

            if (voicemailViewModel.SelectedTab == VoicemailTabs.StandardVoicemail)
            {
                // The posted file id is converted back to the file name the server stores. An id
                // that matches no available file becomes null.
                voicemailViewModel.CurrentAnnouncementFile = voicemailSettings.AvailableAnnouncementFiles.FirstOrDefault(f => f.Id == voicemailViewModel.CurrentAnnouncementFile)?.Name;

                // An exact match with the literal keeps the PIN loaded from the server; any other
                // posted PIN replaces it.
                voicemailViewModel.RemoteInquiryPin = voicemailViewModel.RemoteInquiryPin != "ðñòóô" ? voicemailViewModel.RemoteInquiryPin : voicemailSettings.RemoteInquiryPin;
                // The account, folder, server, email and SSL options and the Has flags all come
                // from the server, so a standard-tab post cannot change the remote-inquiry setup.
                voicemailViewModel.RemoteInquiryUserAccount = voicemailSettings.RemoteInquiryUserAccount;
                voicemailViewModel.RemoteInquiryMailFolder = voicemailSettings.RemoteInquiryMailFolder;
                voicemailViewModel.RemoteInquiryMailServer = voicemailSettings.RemoteInquiryMailServer;
                voicemailViewModel.RemoteInquiryUseEmail = voicemailSettings.RemoteInquiryUseEmail;
                voicemailViewModel.RemoteInquiryUseSsl = voicemailSettings.RemoteInquiryUseSsl;
                voicemailViewModel.HasRemoteInquiryPin = voicemailSettings.HasRemoteInquiryPin;
                voicemailViewModel.HasRemoteInquiryPassword = voicemailSettings.HasRemoteInquiryPassword;
            }

            if (voicemailViewModel.SelectedTab == VoicemailTabs.RemoteInquiry)
            {
                // On this tab the current announcement is taken from the server unchanged, so it
                // is already a name and is not converted from an id.
                voicemailViewModel.CurrentAnnouncementFile = voicemailSettings.CurrentAnnouncementFile;
                voicemailViewModel.MaxVoicemailLength = voicemailSettings.MaxVoicemailLength;
                voicemailViewModel.UseRemoteInquiry = voicemailSettings.UseRemoteInquiry;

                // The Has flags describe only what was posted: an empty password or PIN sets the
                // flag to false even if a value is already stored.
                voicemailViewModel.HasRemoteInquiryPassword = (string.IsNullOrEmpty(voicemailViewModel.RemoteInquiryPassword)) ? false : true;
                voicemailViewModel.HasRemoteInquiryPin = (string.IsNullOrEmpty(voicemailViewModel.RemoteInquiryPin)) ? false : true;
            }

            return voicemailViewModel;
        }
        #endregion
    }
}
