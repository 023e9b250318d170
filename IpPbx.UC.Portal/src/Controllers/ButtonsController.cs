/*
 * Serves the portal pages and JSON endpoints for one user's phone buttons: the general button
 * settings, line keys, speed dials and the bitmap images shown on speed dials. Every action takes
 * its target user from the management session. It loads or saves through the buttons, files, user
 * numbers and users services, and maps between service models and view models with the mapper held
 * by the base controller. Index builds the page model, which carries the routes of the grid read
 * and edit actions, so the page's grids and forms call back into the other actions here. Speed
 * dial images come from a bitmap choice, either one of the fixed values added by GetUserBitmaps or
 * an uploaded file name, and are returned as base64 strings.
 */
using AutoMapper;
using IpPbx.UC.Logging;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
using IpPbx.UC.ManagementAPI.Services;
using IpPbx.UC.Portal.Controllers.Attributes.Security;
using IpPbx.UC.Portal.Models.Shared;
using IpPbx.UC.Portal.Models.Users;
using Kendo.Mvc.UI;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Web;
using System.Web.Mvc;

namespace IpPbx.UC.Portal.Controllers
{
    /// <summary>
    /// The class-level roles admit the read-only admin. Each action that changes data narrows this
    /// to UserAdminRW and UserSelf, so actions without their own attribute, such as the grid reads
    /// and image reads, stay open to UserAdminRO.
    /// </summary>
    [VelvodexAuthorize]
    [AuthorizeRole(new[] { "UserAdminRO", "UserAdminRW", "UserSelf" })]
    public class ButtonsController : BaseController
    {
        // One static logger is shared by all controller instances; actions log entry and exit
        // around their work and log errors before rethrowing or returning an error result.
        private static readonly ILogger logger = LogManager.GetLogger(typeof(ButtonsController));
        private readonly IButtonsService buttonsService;
        private readonly IFilesService filesService;
        private readonly IUserNumbersService userNumbersService;
        private readonly IUsersService usersService;
        // The mapper is handed to the base controller, which exposes the mapper field used by
        // every action here; the four services are kept for the life of the controller.
        public ButtonsController(IButtonsService buttonsService, IFilesService filesService, IUserNumbersService userNumbersService, IUsersService usersService, IMapper mapper)
            : base(mapper)
        {
            this.buttonsService = buttonsService;
            this.filesService = filesService;
            this.userNumbersService = userNumbersService;
            this.usersService = usersService;
        }
        // Read from the session on every access, so service calls act on whichever user is
        // currently selected in the management session.
        private int CurrentUserId => ManagementSession.SelectedUserId;

        public async Task<ActionResult> Index(string tab)
        {
            try
            {
                logger.LogMethodEnter(nameof(Index));
                var session = ManagementSession;
                // GeneralSettings is passed to EnsureTab as the default tab for the page.
                tab = EnsureTab(tab, ButtonsTabs.GeneralSettings);
                var buttonsConfiguration = await buttonsService.GetButtonsConfiguration(session.SelectedUserId);
                // The action entries give the page the routes and verbs of this controller's
                // actions: GET for the grid reads, POST for edits and clearing.
                var model = new UserButtonsViewModel {
                    SelectedTab = tab,
                    ButtonsConfiguration = mapper.Map<ButtonsConfigurationViewModel>(buttonsConfiguration),
                    UserId = CurrentUserId,
                    EditGeneralSettingsAction = HttpPostActionInfo(nameof(EditGeneralSettings)),
                    ReadLineKeyAction = HttpGetActionInfo(nameof(GetLineKeys)),
                    EditLineKeyAction = HttpPostActionInfo(nameof(EditLineKey)),
                    ReadSpeedDialAction = HttpGetActionInfo(nameof(GetSpeedDials)),
                    EditSpeedDialAction = HttpPostActionInfo(nameof(EditSpeedDial)),
                    ClearSpeedDialAction = HttpPostActionInfo(nameof(ClearSpeedDial))
                };
                var title = string.Format(Resources.Resources.UserButtons_Title, session.SelectedUsername);
                var result = CreateView(model, title, "Buttons");
                logger.LogMethodLeaving(nameof(Index));
                return result;
            }
            catch (Exception e)
            {
                // Index logs the failure and rethrows, so the exception propagates instead of
                // being turned into an error view.
                logger.Error("Buttons Index", e);
                throw;
            }
        }

        public async Task<ActionResult> GetSpeedDials([DataSourceRequest]DataSourceRequest request)
        {
            // The lambda only supplies the mapped rows; the Kendo request, with its paging,
            // sorting and filtering, is passed to GridReadAction together with the action name.
            return await GridReadAction<SpeedDialItemViewModel>(
                async () =>
                {
                    var buttonsConfiguration = await buttonsService.GetUserSpeedDials(CurrentUserId);
                    return mapper.Map<IEnumerable<SpeedDialItemViewModel>>(buttonsConfiguration);
                },
                request,
                nameof(GetSpeedDials));
        }

        public async Task<ActionResult> GetLineKeys([DataSourceRequest]DataSourceRequest request)
        {
            return await GridReadAction<LineKeyViewModel>(
                async () =>
                {
                    // Own numbers are fetched once, and the same collection is assigned to every
                    // row, so each line key's extension list offers the same choices.
                    var ownNumbers = await userNumbersService.GetOwnNumbersAsync(CurrentUserId);
                    // ToList forces the mapping to run here, inside the read lambda, rather than
                    // later when the rows are enumerated.
                    return (await buttonsService.GetUserLineKeys(CurrentUserId)).Select(model =>
                    {
                        var lineKey = mapper.Map<LineKeyViewModel>(model);
                        lineKey.AvailableExtensions = ownNumbers;

                        return lineKey;
                    }).ToList();
                },
                request,
                nameof(GetLineKeys));
        }

        [AuthorizeRole(new[] { "UserAdminRW", "UserSelf" })]
        [HttpGet]
        public async Task<ActionResult> EditLineKey(int id)
        {
            try
            {
                var ownNumbers = await userNumbersService.GetOwnNumbersAsync(CurrentUserId);
                // The key is looked up by id, but the dialog title uses the Index taken from the
                // returned configuration.
                var lineKey = await buttonsService.GetUserLineKeyById(CurrentUserId, id);
                var lineKeyViewModel = mapper.Map<LineKeyViewModel>(lineKey);
                lineKeyViewModel.AvailableExtensions = ownNumbers;
                var title = string.Format(Resources.Resources.EditLineKey_HeaderText, lineKey.Index);

                return CreateView(lineKeyViewModel, title, nameof(EditLineKey));
            }
            catch (Exception exception)
            {
                // Unlike the POST overload, a failure in this GET action is logged and rethrown
                // rather than turned into an error result.
                logger.Error(nameof(EditLineKey), exception);
                throw;
            }
        }

        [AuthorizeRole(new[] { "UserAdminRW", "UserSelf" })]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public async Task<ActionResult> EditLineKey(LineKeyViewModel model)
        {
            logger.LogMethodEnter(nameof(EditLineKey));
            // The session is captured before the try block so the catch block can still name the
            // selected user in its error message.
            var session = ManagementSession;
            try
            {
                // The posted view model is mapped back to a LineKeyConfiguration and sent as a
                // single update for the session user.
                var lineKey = mapper.Map<LineKeyConfiguration>(model);
                await buttonsService.SetUserLineKeyConfiguration(session.SelectedUserId, lineKey);
                logger.LogMethodLeaving(nameof(EditLineKey));
                return SuccessResult(string.Format(Resources.Resources.EditLineKey_GeneralProperties_SuccesfullEdit, session.SelectedUsername));
            }
            catch (Exception exception)
            {
                logger.Error(nameof(EditLineKey), exception);
                return ErrorResult(string.Format(Resources.Resources.LineKeys_Edit_Error, session.SelectedUsername));
            }
        }

        [AuthorizeRole(new[] { "UserAdminRW", "UserSelf" })]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public async Task<ActionResult> EditGeneralSettings(UserButtonsViewModel model)
        {
            logger.LogMethodEnter(nameof(EditGeneralSettings));
            // Captured before the try block for the same reason as in EditLineKey: both the
            // success and the error messages name the selected user.
            var session = ManagementSession;
            try
            {
                // Only the nested ButtonsConfiguration of the posted page model is mapped and
                // saved; the tab and action entries play no part.
                var buttonsConfiguration = mapper.Map<ButtonsConfiguration>(model.ButtonsConfiguration);
                await buttonsService.SetButtonsConfiguration(session.SelectedUserId, buttonsConfiguration);
                var result = SuccessfullOperation(string.Format(Resources.Resources.Buttons_GeneralSettings_SuccesfullEdit, session.SelectedUsername));
                logger.LogMethodLeaving(nameof(EditGeneralSettings));
                return result;
            }
            catch (Exception exception)
            {
                logger.Error(nameof(EditGeneralSettings), exception);
                return ErrorResult(string.Format(Resources.Resources.Buttons_GeneralSettings_UnsuccesfullEdit, session.SelectedUsername));
            }
        }

        [AuthorizeRole(new[] { "UserAdminRW", "UserSelf" })]
        public async Task<ActionResult> EditSpeedDial(int id)
        {
            logger.LogMethodEnter(nameof(EditSpeedDial));

            try
            {
                var speedDialViewModel = await GetSpeedDialItemViewModel(CurrentUserId, id);
                // The title shows the id plus one, so id 0 appears as number 1 and id 9 as number
                // 10.
                var title = string.Format(Resources.Resources.EditSpeedDial_HeaderText, id + 1);

                logger.LogMethodLeaving(nameof(EditSpeedDial));
                return CreateView(speedDialViewModel, title, nameof(EditSpeedDial));
            }
            catch (Exception exception)
            {
                logger.Error(nameof(EditSpeedDial), exception);
                throw;
            }
        }

        [AuthorizeRole(new[] { "UserAdminRW", "UserSelf" })]
        public async Task<ActionResult> EditSpeedDialPopup(int speedDialId, int userId)
        {
            logger.LogMethodEnter(nameof(EditSpeedDialPopup));
            try
            {
                // Errors here return OpenPopupErrorResult instead of rethrowing, so the modal
                // request gets an error response rather than an exception.
                var speedDialViewModel = await GetSpeedDialItemViewModel(CurrentUserId, speedDialId);
                var result = View("EditSpeedDialModal", speedDialViewModel);
                logger.LogMethodLeaving(nameof(EditSpeedDialPopup));
                return result;
            }
            catch (Exception exception)
            {
                logger.Error(nameof(EditSpeedDialPopup), exception);
                return OpenPopupErrorResult();
            }
        }

        // Loads the speed dial and the list of bitmap choices, then maps the speed dial. UserId
        // and SetDefaultDialOptions are applied after mapping, so the mapper does not overwrite
        // what they set.
        private async Task<SpeedDialItemViewModel> GetSpeedDialItemViewModel(int userId, int speedDialId)
        {
            var speedDial = await buttonsService.GetUserSpeedDialById(userId, speedDialId);
            var userBitmaps = await GetUserBitmaps(userId);
            var speedDialViewModel = mapper.Map<SpeedDialItemViewModel>(speedDial);
            speedDialViewModel.UserId = userId;
            speedDialViewModel.SetDefaultDialOptions();
            // UserBitmaps feeds the editor's image choice; its values are the ones
            // GetSpeedDialImageFile later checks.
            speedDialViewModel.UserBitmaps = userBitmaps;

            return speedDialViewModel;
        }

        [AuthorizeRole(new[] { "UserAdminRW", "UserSelf" })]
        public async Task<ActionResult> UploadUserBitmap(HttpPostedFileBase file, int speedDialUserId)
        {
            return await JsonResultAction(async () =>
            {
                await AddUserBitmapFile(CurrentUserId, file);
                // The returned entry uses the file name as sent by the browser for both value and
                // label, the same shape as the entries built by GetUserBitmaps.
                var user_bitmap = new LocalizedEnum<string> { Value = file.FileName, Label = file.FileName };

                return SuccessResult(user_bitmap, Resources.Resources.Common_ApplicationUploadSuccess);
            }, Resources.Resources.Common_ApplicationUploadError, nameof(UploadUserBitmap));
        }

        [AuthorizeRole(new[] { "UserAdminRW", "UserSelf" })]
        [HttpPost]
        public async Task<ActionResult> RemoveUserBitmap(string fileId, int speedDialUserId)
        {
            return await JsonResultAction(async () =>
            {
                // Bitmaps are matched by name within the user's Bitmaps category. First throws
                // when none matches, and when several share the name only the first is deleted.
                var userFiles = await filesService.GetUserFiles(CurrentUserId, "Bitmaps");
                var fileToRemove = userFiles.First(userFile => userFile.Name == fileId);
                await filesService.DeleteFile(fileToRemove.Id, fileToRemove.Scope);

                return SuccessfullOperation(Resources.Resources.Common_ApplicationRemoveFileSuccess);
            }, exception => Resources.Resources.Common_ApplicationRemoveFileError, nameof(RemoveUserBitmap));
        }

        private async Task AddUserBitmapFile(int userId, HttpPostedFileBase userBitmapFile)
        {
            // Path.GetFileName drops any directory part of the uploaded name; for example, a name
            // sent as C:\pics\logo.png is stored as logo.png.
            var fileName = Path.GetFileName(userBitmapFile.FileName);
            // The file is stored in User scope under the Bitmaps category, the same category that
            // GetUserBitmaps and RemoveUserBitmap read; its Id is the empty GUID string.
            var userFile = new IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.File
            {
                Name = fileName,
                Scope = "User",
                UserId = userId,
                Category = "Bitmaps",
                Id = Guid.Empty.ToString()
            };
            await filesService.UploadFile(userFile, userBitmapFile.InputStream, true);
        }

        [AuthorizeRole(new[] { "UserAdminRW", "UserSelf" })]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public async Task<ActionResult> EditSpeedDial(SpeedDialItemViewModel speedDialViewModel)
        {
            return await JsonResultAction(async () =>
            {
                // The success message takes the Index from the mapped SpeedDial, so it reports the
                // number carried by the posted model.
                var speedDial = mapper.Map<SpeedDial>(speedDialViewModel);
                await buttonsService.UpdateUserSpeedDial(CurrentUserId, speedDial);

                return SuccessResult(string.Format(Resources.Resources.Common_SuccessfullyEdited, Resources.Resources.SpeedDial_Name, speedDial.Index));
            }, string.Format(Resources.Resources.Common_UnsuccessfullEdit, Resources.Resources.SpeedDial_Name), nameof(EditSpeedDial));
        }

        [AuthorizeRole(new[] { "UserAdminRW", "UserSelf" })]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public async Task<ActionResult> ClearSpeedDial(int speedDialId)
        {
            return await JsonResultAction(
                async () =>
                {
                    // Reads SelectedUserId directly, the same value that CurrentUserId returns.
                    await buttonsService.ClearSpeedDial(ManagementSession.SelectedUserId, speedDialId);
                    return SuccessfullOperation(Resources.Resources.Buttons_SpeedDial_SuccessfullyCleared);
                },
                Resources.Resources.Buttons_SpeedDial_ClearError,
                nameof(ClearSpeedDial));
        }

        private async Task<IEnumerable<LocalizedEnum<string>>> GetUserBitmaps(int userId)
        {
            // Automatic and NoImage always come first. They are fixed choices, not file names, and
            // GetSpeedDialImageFile handles them separately.
            var userBitmaps = new List<LocalizedEnum<string>> {
                new LocalizedEnum<string> { Value = "Automatic", Label = Resources.Resources.UserGraphic_Automatic },
                new LocalizedEnum<string> { Value = "NoImage", Label = Resources.Resources.UserGraphic_NoImage }
            };

            var userFiles = await filesService.GetUserFiles(userId, "Bitmaps");
            // Each uploaded bitmap uses its file name as both value and label, so a speed dial
            // stores the name of the file it shows.
            userBitmaps.AddRange(userFiles.Select(file => new LocalizedEnum<string> { Value = file.Name, Label = file.Name }));

            return userBitmaps;
        }

        public async Task<ActionResult> GetSpeedDialImage(SpeedDialItemViewModel speedDial, int userId, int maxHeight)
        {
            return await JsonResultAction(async () =>
            {
                // The image is looked up for the session user.
                var image = await GetSpeedDialBase64Image(speedDial, CurrentUserId, maxHeight);
                return SuccessResult(image);
            }, exception => Resources.Resources.Common_ApplicationApiError, nameof(GetSpeedDialImage));
        }

        public async Task<ActionResult> GetSpeedDialImages(int[] speedDialIds, int userId, int? maxHeight)
        {
            return await JsonResultAction(async () =>
            {
                var base64Files = new List<object>();
                // All speed dials are loaded once, and each requested id is then found in memory;
                // First throws when an id is not among them.
                var speedDialEntities = await buttonsService.GetUserSpeedDials(CurrentUserId);
                var speedDialItems = mapper.Map<IEnumerable<SpeedDialItemViewModel>>(speedDialEntities);
                foreach (var speedDialId in speedDialIds)
                {
                    var speedDial = speedDialItems.First(sd => sd.Id == speedDialId);
                    // Images are fetched one after another. A failed image becomes an empty string
                    // inside GetSpeedDialBase64Image, so it does not stop the remaining ids.
                    var image = await GetSpeedDialBase64Image(speedDial, CurrentUserId, maxHeight.Value);
                    // Each entry pairs the speed dial id with its base64 image, or with an empty
                    // string when there is none.
                    base64Files.Add(new { Id = speedDial.Id.Value, Image = image });
                }

                return SuccessResult(base64Files);
            }, Exception => Resources.Resources.Common_ApplicationApiError, nameof(GetSpeedDialImages));
        }

        // Any failure while loading is logged as a warning and yields an empty string, the same
        // result as a speed dial with no image, so image loading never throws to its callers.
        private async Task<string> GetSpeedDialBase64Image(SpeedDialItemViewModel speedDial, int userId, int maxHeight)
        {
            try
            {
                var file = await GetSpeedDialImageFile(speedDial, userId, maxHeight);
                return file != null ? GetBase64String(file.Stream) : string.Empty;
            }
            catch (Exception exception)
            {
                logger.Warn("Could not load speed dial image", exception);
                return string.Empty;
            }
        }

        private async Task<IpPbx.UC.ManagementAPI.Client.RequestsBase.FileResponse> GetSpeedDialImageFile(SpeedDialItemViewModel speedDial, int userId, int maxHeight)
        {
            // Automatic loads the picture of the user the speed dial points at, but only when the
            // entity type is User and the id is positive.
            if (speedDial.UserBitmap == "Automatic"
                && speedDial.IpPbxEntityType == "User"
                && speedDial.IpPbxEntityId.HasValue
                && speedDial.IpPbxEntityId.Value > 0)
            {
                return await usersService.GetUserImage(speedDial.IpPbxEntityId.Value);
            }
            // Any value other than the two fixed choices is taken as an uploaded bitmap name and
            // fetched through the buttons service within the height limit.
            if (speedDial.UserBitmap != "NoImage"
                && speedDial.UserBitmap != "Automatic")
            {
                return await buttonsService.GetSpeedDialImage(userId, speedDial.UserBitmap, maxHeight);
            }
            // Reached for NoImage and for Automatic on a non-user entry; for example, UserBitmap
            // Automatic with IpPbxEntityType Group fails the first test and is excluded from the
            // second, so it ends here.
            return null;
        }
    }
}
