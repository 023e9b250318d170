/*
 * Serves the portal pages and AJAX endpoints for DECT handsets. It creates handsets, lists
 * assigned, unassigned and per-user handsets, deletes or unassigns them singly or in bulk, edits a
 * handset's function keys (optionally copied from another handset), moves a handset to another
 * user or DECT system, and imports handsets from a CSV file. Most actions pass a local function to
 * a base-class wrapper (PopupOpenAction, JsonResultAction, JsonResultWithCustomErrorAction,
 * GridReadAction, ViewRetrieveAction), together with an error message or error-result builder; the
 * rest catch and log exceptions themselves. Data flows from the injected services through
 * AutoMapper into view models and back. Import runs in order: upload form, then file upload and
 * parsing, then submission of the edited rows.
 */
using AutoMapper;
using IpPbx.UC.Logging;
using IpPbx.UC.ManagementAPI;
using IpPbx.UC.ManagementAPI.Client.Models.DataProviders.TenantDataProviders.HardphoneImport;
using IpPbx.UC.ManagementAPI.Client.Models.IpPbx.Configuration.Model.Entities;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
using IpPbx.UC.ManagementAPI.Models.Users;
using IpPbx.UC.ManagementAPI.Services;
using IpPbx.UC.Portal.Controllers.Attributes.Security;
using IpPbx.UC.Portal.Extensions;
using IpPbx.UC.Portal.Infrastructure.Extensions;
using IpPbx.UC.Portal.Models.DataAnnotations;
using IpPbx.UC.Portal.Models.DeskPhones;
using IpPbx.UC.Portal.Models.Devices.Dect;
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
using IPME_Resources = IpPbx.UC.Portal.Resources.Resources;
using IpPbx.UC.ManagementAPI.Session;

namespace IpPbx.UC.Portal.Controllers {
    /// <summary>
    /// GetUserDectHandsets, EditDectHandset and GetDeviceImage carry no AuthorizeRole of their own,
    /// so these class-level attributes are the only access attributes on them.
    /// </summary>
    [VelvodexAuthorize]
    [AuthorizeRole("UserAdminRW", "UserAdminRO", "UserSelf", "ServerPropertyAdminRW")]
    public class DectHandsetsController : BaseController {
        /// <summary>
        /// Static and shared by all requests; the actions that catch exceptions themselves log
        /// through it.
        /// </summary>
        private static readonly ILogger Logger = LogManager.GetLogger(typeof(DectHandsetsController));

        /// <summary>
        /// Handset creation, listing, deletion, moving, key configuration and CSV import all go
        /// through this service.
        /// </summary>
        private readonly IDectHandsetService            dectHandsetService;
        private readonly IUsersService                  usersService;
        private readonly IButtonsService                buttonsService;
        private readonly IFilesService                  filesService;
        private readonly IUserNumbersService            userNumbersService;
        private readonly ISystemSettingsService         systemSettingsService;
        /// <summary>
        /// Supplies the DECT systems offered in the create, move and import dialogs, always through
        /// GetDectSystemListAsync.
        /// </summary>
        private readonly IDectService                   dectSystemService;

        /// <summary>
        /// The mapper goes to the base class and is used through its Mapper property; the services
        /// are only stored.
        /// </summary>
        public DectHandsetsController(IMapper mapper,
            IDectHandsetService dectHandsetService,
            IUsersService usersService,
            IButtonsService buttonsService,
            IFilesService filesService,
            IUserNumbersService userNumbersService,
            ISystemSettingsService systemSettingsService,
            IDectService dectSystemService) : base(mapper) {

            this.dectHandsetService                 = dectHandsetService;
            this.usersService                       = usersService;
            this.buttonsService                     = buttonsService;
            this.filesService                       = filesService;
            this.userNumbersService                 = userNumbersService;
            this.systemSettingsService              = systemSettingsService;
            this.dectSystemService                  = dectSystemService;
        }

        /// <summary>
        /// Opens the creation wizard; userId may be null and is only carried into the form as the
        /// preselected user.
        /// </summary>
        [HttpGet]
        [AuthorizeRole(Models.RoleTypes.UserAdminRW)]
        public async Task<ActionResult> CreateDectHandsetPopup(int? userId) {
            return await PopupOpenAction(OpenCreateDectHandsetPopup, "CreateDectHandsetWizard", null);


            async Task<DectHandsetAssignmentViewModel> OpenCreateDectHandsetPopup() {
                var users           = await usersService.GetDeskphoneUserList();
                // SMTP mail mode Off makes the form disable the notify-user option.
                var isNotificationDisabled = await IsNotificationDisabled();
                // Materialized to an array so its length and indexes can be checked below; index 0
                // is always the not-assigned placeholder.
                var dectSystems = (await GetDectSystemListAsync()).ToArray();

                var viewModel = new DectHandsetAssignmentViewModel() {
                    Users = users,
                    DectSystems = dectSystems,
                    UserId = userId,
                    IsNotifyUserDisabled = isNotificationDisabled
                };

                // If there exist two systems then a valid one is not null.
                if (dectSystems.Length == 2) {
                    // With exactly one real system, e.g. [Not assigned (0), Main], Main at index 1
                    // is preselected; with none or several real systems the selection keeps its
                    // default.
                    viewModel.DectSystemId = dectSystems[1].DectSystemId;
                }

                return viewModel;
            }
        }

        /// <summary>
        /// Builds the dropdown list: real systems sorted by name, with a synthetic not-assigned
        /// entry of id 0 always first, so 0 means "no system" throughout this controller.
        /// </summary>
        private async Task<IEnumerable<DectSystemModel>> GetDectSystemListAsync() {
            var dectSystems     = await dectSystemService.GetAllDectSystemsAsync();
            var defaultSystem   = new DectSystemModel() { DectSystemId = 0, Name = IPME_Resources.Dect_DectSystem_NotAssigned };
            return dectSystems.OrderBy(ds => ds.Name).Prepend(defaultSystem);
        }

        /// <summary>
        /// Creates a handset from the wizard; failures are turned into a result by
        /// GetCreateDectHandsetErrorResult instead of a fixed message.
        /// </summary>
        [HttpPost]
        [ValidateAntiForgeryToken]
        [AuthorizeRole(Models.RoleTypes.UserAdminRW)]
        public async Task<ActionResult> CreateDectHandset(DectHandsetAssignmentViewModel model){
            return await JsonResultWithCustomErrorAction(CreateDectHandset, GetCreateDectHandsetErrorResult);

            async Task<JsonResult> CreateDectHandset() {
                var handsetParameters   = Mapper.Map<NewHardphone>(model);
                var deviceInfo          = await dectHandsetService.Create(handsetParameters);
                // The success message quotes the IPEI from the device info the service returns,
                // not the raw form value.
                var message             = string.Format(IPME_Resources.Common_SuccessfullyCreated, IPME_Resources.DectHandset_Entry, deviceInfo.Ipei);
                return SuccessfullOperation(message);
            }
        }

        /// <summary>
        /// Maps known server status codes to specific messages. A WelcomeMailError produces only a
        /// warning. Any other status, or any exception of another type, falls through to the
        /// generic create-failed error.
        /// </summary>
        private JsonResult GetCreateDectHandsetErrorResult(Exception exception) {
            if (exception is VelvodexServerException velvodexServerException) {
                switch ((int)velvodexServerException.StatusCode) {
                    case ManagementStatusCodes.WelcomeMailError:
                        return WarningResult(IPME_Resources.DectHandsets_Create_WelcomeEmailError);
                    // A 546 status is handled alongside the named constants and yields the
                    // IPEI-already-registered error.
                    case 546:
                        return ErrorResult(IPME_Resources.DectHandset_IpeiAlreadyRegistered);
                    case ManagementStatusCodes.RpsServiceUnavailableException:
                        return ErrorResult(IPME_Resources.DectHandset_RpsServiceUnavailable);
                }
            }

            return ErrorResult(string.Format(IPME_Resources.Common_UnsuccessfullCreate, IPME_Resources.DectHandset_Entry));
        }

        #region Device Handling
        /// <summary>
        /// Grid read endpoints: each fetches the full list from the service, maps it to
        /// DectHandsetInfoViewModel and hands it with the DataSourceRequest to GridReadAction.
        /// </summary>
        [HttpPost]
        [AuthorizeRole(Models.RoleTypes.UserAdminRW, Models.RoleTypes.UserAdminRO)]
        public async Task<ActionResult> GetAssignedDectHandsets([DataSourceRequest]DataSourceRequest request){
            
            return await GridReadAction(GetDectHandsets, request);

            async Task<IEnumerable<DectHandsetInfoViewModel>> GetDectHandsets() {
                var handsets = await dectHandsetService.GetAssignedHandsets();
                return Mapper.Map<IEnumerable<DectHandsetInfoViewModel>>(handsets);
            }
        }

        [HttpPost]
        [AuthorizeRole(Models.RoleTypes.UserAdminRW, Models.RoleTypes.UserAdminRO)]
        public async Task<ActionResult> GetUnassignedDectHandsets([DataSourceRequest]DataSourceRequest request){
            return await GridReadAction(GetDectHandsets, request);

            async Task<IEnumerable<DectHandsetInfoViewModel>> GetDectHandsets() {
                var handsets = await dectHandsetService.GetUnassignedHandsets();
                return Mapper.Map<IEnumerable<DectHandsetInfoViewModel>>(handsets);
            }
        }

        /// <summary>
        /// Lists the handsets of the given user; only the class-level role attributes guard it.
        /// </summary>
        [HttpPost]
        public async Task<ActionResult> GetUserDectHandsets(int userId, [DataSourceRequest]DataSourceRequest request){
            return await GridReadAction(GetDectHandsets, request);
            
            async Task<IEnumerable<DectHandsetInfoViewModel>> GetDectHandsets() {
                var handsets = await dectHandsetService.GetUserDevices(userId);
                return Mapper.Map<IEnumerable<DectHandsetInfoViewModel>>(handsets);
            }
        }

        /// <summary>
        /// Deletes by IPEI string; the id is quoted in both the success and the failure message.
        /// </summary>
        [HttpPost]
        [AuthorizeRole(Models.RoleTypes.UserAdminRW)]
        public async Task<ActionResult> DeleteDectHandset(string id){
            return await JsonResultAction(DeleteHandset, string.Format(IPME_Resources.DectHandsets_RemovalError_Message, id));

            async Task<JsonResult> DeleteHandset() {
                await dectHandsetService.DeleteDectHandset(id);
                return SuccessfullOperation(string.Format(IPME_Resources.DectHandsets_Removal_Message, id));
            }
        }

        /// <summary>
        /// Unassigns the handset from the given user through the service; both messages quote the
        /// IPEI.
        /// </summary>
        [HttpPost]
        [AuthorizeRole(Models.RoleTypes.UserAdminRW)]
        public async Task<ActionResult> UnassignDectHandset(string handsetIpei, int userId){
            return await JsonResultAction(UnassignHandset, string.Format(IPME_Resources.DectHandsets_UnassignError_Message, handsetIpei));

            async Task<JsonResult> UnassignHandset() {
                await dectHandsetService.UnassignDectHandset(handsetIpei, userId);
                return SuccessfullOperation(string.Format(IPME_Resources.DectHandsets_Unassign_Message, handsetIpei));
            }
        }

        /// <summary>
        /// Bulk variants pass the whole IPEI list to the service in one call and report one generic
        /// message, so neither message names individual entries.
        /// </summary>
        [HttpPost]
        [AuthorizeRole(Models.RoleTypes.UserAdminRW)]
        public async Task<ActionResult> BulkDeleteDectHandsets(List<string> ids) {
            return await JsonResultAction(BulkDeleteHandsets, IPME_Resources.DectHandsets_BulkRemovalError_Message);

            async Task<JsonResult> BulkDeleteHandsets() {
                await dectHandsetService.BulkDeleteDectHandsets(ids);
                return SuccessfullOperation(IPME_Resources.DectHandsets_BulkRemoval_Message);
            }
        }

        [HttpPost]
        [AuthorizeRole(Models.RoleTypes.UserAdminRW)]
        public async Task<ActionResult> BulkUnassignDectHandsets(List<string> ids) {
            return await JsonResultAction(BulkUnassignHandsets, IPME_Resources.DectHandsets_BulkUnassignError_Message);

            async Task<JsonResult> BulkUnassignHandsets() {
                await dectHandsetService.BulkUnassignDectHandsets(ids);
                return SuccessfullOperation(IPME_Resources.DectHandsets_BulkUnassign_Message);
            }
        }
        #endregion

        /// <summary>
        /// Remote validation endpoint: returns JSON true when the IPEI is free, otherwise a message
        /// string shown as the field error. Output caching is disabled so every check reaches the
        /// server.
        /// </summary>
        [HttpPost]
        [AuthorizeRole(Models.RoleTypes.UserAdminRW)]
        [OutputCache(Location = System.Web.UI.OutputCacheLocation.None, NoStore = true)]
        public async Task<ActionResult> VerifyIpei(string handsetIpei) {
            return await JsonResultAction(VerifyNewIpei, IPME_Resources.Common_ApplicationApiError);

            async Task<JsonResult> VerifyNewIpei() {
                // Malformed input is answered without calling the service. The uniqueness check
                // uses the normalized form, so different spellings of one IPEI are checked as the
                // same value.
                if (!DectIpeiAttribute.TryGetNormalizedIpei(handsetIpei, out var normalizedIpei)) {
                    return Json(IPME_Resources.Dect_Validation_IPEI, JsonRequestBehavior.AllowGet);
                }

                if (await dectHandsetService.IsIpeiUnique(normalizedIpei)) {
                    return Json(true, JsonRequestBehavior.AllowGet);
                }

                return Json(IPME_Resources.DectHandset_Validation_IpeiInUse, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Renders the key editor for one handset of user id. When the parameters name a source
        /// user and source IPEI, the keys are loaded from that source handset and a copy-succeeded
        /// notice is shown.
        /// </summary>
        [HttpGet]
        public async Task<ActionResult> EditDectHandset(int id, EditDectHandsetParameters parameters) {
            return await ViewRetrieveAction(OpenEditDectHandsetDropKeys, "EditDectHandset");


            async Task<ActionResult> OpenEditDectHandsetDropKeys() {
                var userDcfPhoneConfiguration = await GetPhoneConfiguration(id, parameters);
                var userSpeedDials = await buttonsService.GetUserSpeedDials(id);
                var userNumbers = await userNumbersService.GetOwnNumbersAsync(id);
                // phoneName falls back to the not-assigned text when the handset is not found for
                // this user or is flagged unassigned; it only feeds the headline.
                var phoneInfo = await dectHandsetService.GetUserHandsetByIpei(id, parameters.HandsetIpei);
                var phoneName = phoneInfo != null && !phoneInfo.Unassigned
                    ? phoneInfo.Name
                    : IpPbx.UC.Portal.Resources.Resources.DeskPhones_User_NotAssigned;
                var model = Mapper.Map<EditDectHandsetViewModel>(userDcfPhoneConfiguration);

                var speedDialItems = Mapper.Map<IEnumerable<SpeedDialItemViewModel>>(userSpeedDials);
                model.SetUserSpeedDials(speedDialItems);

                // userNumbers is materialized once and shared by both internal-number steps.
                PopulateInternalNumbersData(model, userNumbers.ToArray());

                model.PopulateEmptyPhoneKeys();
                model.PopulateLocalizedFunctionKeyNames();

                model.SetUserId(id);
                model.SetHandsetIpei(parameters.HandsetIpei);
                // The notice appears only for a copy, i.e. when IsCopyOperation sees both source
                // values.
                model.NotificationMessage = IsCopyOperation(parameters) ? IPME_Resources.DectHandsets_Copy_Succesfull : string.Empty;
                model.ParentPageUrl = GetParentPageUrl();
                SetEditDectHandsetViewActions(model, id, parameters.HandsetIpei);

                var headline = string.Format(IPME_Resources.EditDectHandsets_Headline, phoneName);
                return CreateView(model, headline, "EditDectHandset");
            }
        }

        /// <summary>
        /// The service keys devices by user id and a MacAddress field, which here carries the
        /// handset IPEI. For a copy, both the target key and the source key go to
        /// GetPhoneConfigurationForCopy.
        /// </summary>
        private async Task<UserDcfPhoneConfiguration> GetPhoneConfiguration(int userId, EditDectHandsetParameters parameters) {
            var restClientParameters = new UserDcfDeviceUniqueId() {
                UserId = userId,
                MacAddress = parameters.HandsetIpei
            };

            if (!IsCopyOperation(parameters)) {
                return await dectHandsetService.GetPhoneConfiguration(restClientParameters);
            }

            var sourceParameters = new UserDcfDeviceUniqueId {
                UserId = parameters.SourceHandsetUserId ?? -1,
                MacAddress = parameters.SourceHandsetIpei
            };

            return await dectHandsetService.GetPhoneConfigurationForCopy(restClientParameters, sourceParameters);
        }

        /// <summary>
        /// Builds the URLs and access flags the edit view uses. Update and speed-dial editing keep
        /// access only if the base check allows it and the session user is the handset's user or
        /// has UserAdminRW; load and copy actions keep their default access.
        /// </summary>
        private void SetEditDectHandsetViewActions(EditDectHandsetViewModel viewModel, int userId, string handsetIpei) {
            IManagementSession session = ManagementSession;
            var isCurrentUser = session.UserId == userId;
            var isUserAdmin = session.HasAnyRoles(Models.RoleTypes.UserAdminRW);

            var updateConfigurationAction = HttpPostActionInfo("UpdatePhoneConfiguration");
            // E.g. a UserSelf session for user 42 keeps update access on user 42's handset but
            // loses it on user 43's unless it also holds UserAdminRW.
            updateConfigurationAction.HasAccess = updateConfigurationAction.HasAccess && (isCurrentUser || isUserAdmin);
            viewModel.SetUpdateConfigurationAction(updateConfigurationAction);

            // Reload targets this action with only the user and IPEI, without copy parameters, so
            // a reload shows the handset's own configuration rather than the copy.
            var loadConfigurationAction = HttpGetActionInfo("EditDectHandset", null, new {
                id = userId,
                handsetIpei = handsetIpei
            });
            viewModel.SetLoadConfigurationAction(loadConfigurationAction);

            // The copy popup receives the current IPEI so GetDectHandsetsPopupEntries can leave
            // this handset out of the source list.
            var initializeCopyAction = HttpGetActionInfo("InitializeDectHandsetsPopup", null, new { handsetIpei = handsetIpei });
            viewModel.SetInitializeCopyAction(initializeCopyAction);

            var speedDialEditAction = HttpGetActionInfo("OpenEditKeyWindow");
            speedDialEditAction.HasAccess = speedDialEditAction.HasAccess && (isCurrentUser || isUserAdmin);
            viewModel.SetSpeedDialEditAction(speedDialEditAction);
        }

        /// <summary>
        /// Both a source user id and a non-empty source IPEI are required; either one alone is
        /// treated as a normal edit.
        /// </summary>
        private bool IsCopyOperation(EditDectHandsetParameters parameters) {
            return parameters.SourceHandsetUserId.HasValue && !string.IsNullOrEmpty(parameters.SourceHandsetIpei);
        }

        /// <summary>
        /// Back link for the edit page: the active menu item's link, or the DECT devices index when
        /// navigation has no current item.
        /// </summary>
        private string GetParentPageUrl() {
            var navigationModel = GetCurrentNavigation();
            var activeMenuItem = navigationModel.CurrentMenuItem;
            if (activeMenuItem == null) {
                return Url.Action("Index", "DectDevices");
            }

            return activeMenuItem.Link;
        }

        private void PopulateInternalNumbersData(EditDectHandsetViewModel viewModel, Number[] userNumbers) {
            EnsureCorrectInternalNumbers(viewModel, userNumbers);
            SetDefaultInternalNumber(viewModel, userNumbers);
        }

        /// <summary>
        /// Resets InternalNumber keys whose number is not one of the user's own numbers. The label
        /// becomes the localized InternalNumber label, or empty when none exists, and the number is
        /// cleared. E.g. with own numbers 200 and 202, a key holding 201 is reset and one holding
        /// 200 is kept.
        /// </summary>
        private void EnsureCorrectInternalNumbers(EditDectHandsetViewModel viewModel, Number[] userNumbers) {
            var localizedInternalNumberLabel = viewModel.Phone.LocalizedFunctionKeyLabels.ContainsKey("InternalNumber")
                ? viewModel.Phone.LocalizedFunctionKeyLabels[ "InternalNumber" ]
                : string.Empty;

            EnsureCorrectInternalNumbers(viewModel.Phone.Keys, userNumbers, localizedInternalNumberLabel);
        }

        private void EnsureCorrectInternalNumbers(ICollection<UserDcfPhoneKeyViewModel> phoneKeys, Number[] userNumbers, string localizedInternalNumberLabel) {
            foreach (var phoneKey in phoneKeys.Where(key => key.Function == "InternalNumber")) {
                var internalNumberExistsForUser = userNumbers.Any(number => number.InternalNumber == phoneKey.Number);
                if (!internalNumberExistsForUser) {
                    phoneKey.Label = localizedInternalNumberLabel;
                    phoneKey.Number = string.Empty;
                }
            }
        }

        /// <summary>
        /// Prefers the first number of Type "User", else the first number of any type, else empty.
        /// E.g. [Group 300, User 201] gives 201, [Group 300] gives 300, and an empty array gives an
        /// empty string.
        /// </summary>
        private void SetDefaultInternalNumber(EditDectHandsetViewModel viewModel, Number[] userNumbers) {
            var defaultInternalNumber = userNumbers.FirstOrDefault(number => number.Type == "User")
                ?? userNumbers.FirstOrDefault();

            var defaultNumber = defaultInternalNumber != null
                ? defaultInternalNumber.InternalNumber
                : string.Empty;
            viewModel.SetDefaultInternalNumber(defaultNumber);
        }

        /// <summary>
        /// Routes a key-edit request to the popup owning that key type: speed dials go to the
        /// buttons controller, internal numbers to the phone-book own-numbers popup. Any other
        /// function key gets an error naming it; the comparisons are case-sensitive.
        /// </summary>
        [HttpGet]
        [AuthorizeRole(Models.RoleTypes.UserAdminRW, Models.RoleTypes.UserSelf)]
        public ActionResult OpenEditKeyWindow(string functionKey, int userId, int speedDialId) {
            if (functionKey == "SpeedDial") {
                return RedirectToAction("EditSpeedDialPopup", GetControllerName<ButtonsController>(), new {
                    id = speedDialId,
                    userId = userId
                });
            }

            if (functionKey == "InternalNumber") {
                return RedirectToAction("InitializeOwnNumbersPopup", GetControllerName<PhoneBookController>(), new {
                    userId = userId
                });
            }

            return ErrorResult(string.Format(IPME_Resources.EditPhoneKey_UnsupportedKey, functionKey));
        }
        
        /// <summary>
        /// Saves the edited keys for model.UserId; the success message quotes model.MacAddress.
        /// </summary>
        [HttpPost]
        [AuthorizeRole(Models.RoleTypes.UserAdminRW, Models.RoleTypes.UserSelf)]
        public async Task<ActionResult> UpdatePhoneConfiguration(UserDcfKeysModuleViewModel model) {
            return await JsonResultAction(UpdateConfiguration, IPME_Resources.DectHandset_Configuration_FailedEdit);


            async Task<JsonResult> UpdateConfiguration() {
                // Runs before mapping so the mapped configuration carries no speed-dial index on
                // non-speed-dial keys.
                PreparePhoneKeysForUpdate(model);

                var userDcfModuleConfiguration = Mapper.Map<UserDcfModuleConfiguration>(model);
                
                await dectHandsetService.UpdateModuleKeysConfiguration(model.UserId, userDcfModuleConfiguration);
                return SuccessResult(string.Empty, string.Format(IPME_Resources.DectHandset_Configuration_SuccessfullyEdited, model.MacAddress));
            }
        }

        /// <summary>
        /// Clears SpeedDialIndex on every key whose function is not SpeedDial; speed-dial keys keep
        /// theirs.
        /// </summary>
        private void PreparePhoneKeysForUpdate(UserDcfKeysModuleViewModel model) {
            var speedDialKeys = model.Keys.Where(key => key.Function != "SpeedDial");
            foreach (var key in speedDialKeys) {
                key.SpeedDialIndex = null;
            }
        }

        /// <summary>
        /// Streams a stored file, always labelled image/png. On any failure the id and exception
        /// are logged and an empty result is returned instead of an error page; LogMethodLeaving is
        /// reached only on success.
        /// </summary>
        [HttpGet]
        public async Task<ActionResult> GetDeviceImage(string imageFileId) {
            Logger.LogMethodEnter();

            try {
                var getFileResult = await filesService.LoadFileContent(imageFileId);
                var resultFile = File(getFileResult.Stream, "image/png", getFileResult.Filename);
                Logger.LogMethodLeaving();

                return resultFile;
            }
            catch (Exception e) {
                Logger.Error($"Could not load file with Id: {imageFileId}", e);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Opens the copy-source picker; its grid reads from GetDectHandsetsPopupEntries with the
        /// current IPEI attached as a route value.
        /// </summary>
        [HttpGet]
        [AuthorizeRole(Models.RoleTypes.UserAdminRW)]
        public ActionResult InitializeDectHandsetsPopup(string handsetIpei) {
            Logger.LogMethodEnter();

            try {
                var actionInfo = HttpPostActionInfo("GetDectHandsetsPopupEntries", null, new {
                    handsetIpei = handsetIpei
                });

                var result = View("DectHandsetsPopup", actionInfo);
                Logger.LogMethodLeaving();
                return result;
            }
            catch (Exception e) {
                Logger.Error(nameof(InitializeDectHandsetsPopup), e);
                return OpenPopupErrorResult();
            }
        }

        /// <summary>
        /// Copy candidates are handsets with both an IPEI and a PhoneID, excluding the handset
        /// being edited; the IPEI comparison is exact and case-sensitive.
        /// </summary>
        [HttpPost]
        [AuthorizeRole(Models.RoleTypes.UserAdminRW)]
        public async Task<ActionResult> GetDectHandsetsPopupEntries([DataSourceRequest]DataSourceRequest request, string handsetIpei) {
            return await GridReadAction(GetHandsets, request);

            async Task<IEnumerable<DectHandsetInfoViewModel>> GetHandsets() {
                var handsets = await dectHandsetService.GetHandsets();
                var filteredItems =
                    handsets.Where(handset => !string.IsNullOrEmpty(handset.Ipei)
                                        && !handset.Ipei.Equals(handsetIpei)
                                        && !string.IsNullOrEmpty(handset.PhoneID));
                return filteredItems.Select(item => Mapper.Map<DectHandsetInfoViewModel>(item)).ToList();
            }
        }

        /// <summary>
        /// Builds the move wizard from the grid row posted as the model. Destination user and
        /// system default to the current ones, so submitting unchanged makes MoveDectHandset call
        /// no service.
        /// </summary>
        [HttpGet]
        [AuthorizeRole(Models.RoleTypes.UserAdminRW)]
        public async Task<ActionResult> DisplayMovePopup(DectHandsetInfoViewModel model) {
            return await PopupOpenAction(OpenMoveWizard, "MoveDectHandsetWizard");


            async Task<MoveDectHandsetViewModel> OpenMoveWizard() {
                var users = await usersService.GetUsersAsync();
                var isNotificationDisabled = await IsNotificationDisabled();
                var moveViewModel = Mapper.Map<MoveDectHandsetViewModel>(model);

                // Source ids below 1 mean no owner, matching the user 0 not-assigned entry
                // prepended below.
                if (moveViewModel.SourceUserId < 1) {
                    moveViewModel.OwnerName = IPME_Resources.DeskPhones_User_NotAssigned;
                }
                moveViewModel.DestinationUserId = moveViewModel.SourceUserId;

                moveViewModel.Users = users.OrderBy(u => u.Name)
                                           .Prepend(new UserWebInfo() { UserID = 0, Name = IPME_Resources.DeskPhones_User_NotAssigned })
                                           .ToArray();

                moveViewModel.IsNotificationDisabled = isNotificationDisabled;

                // Null and values below 1 both mean no system, matching the id 0 entry from
                // GetDectSystemListAsync.
                if (!moveViewModel.DectSystemId.HasValue || moveViewModel.DectSystemId.Value < 1) {
                    moveViewModel.CurrentDectSystemName = IPME_Resources.Dect_DectSystem_NotAssigned;
                }
                moveViewModel.DestinationDectSystemId = moveViewModel.DectSystemId;
                moveViewModel.DectSystems = await GetDectSystemListAsync();

                return moveViewModel;
            }
        }

        /// <summary>
        /// Runs up to two independent service calls: a user move when the destination user differs,
        /// then a system update when the destination system differs. With neither changed, nothing
        /// is called and success is still reported. If the first call succeeds and the second
        /// throws, the first is not reversed here.
        /// </summary>
        [HttpPost]
        [AuthorizeRole(Models.RoleTypes.UserAdminRW)]
        public async Task<ActionResult> MoveDectHandset(MoveDectHandsetViewModel model) {
            return await JsonResultWithCustomErrorAction(MoveUserDevice, exception => GetMoveDectHandsetErrorResult(exception, model.HandsetIpei));

            async Task<JsonResult> MoveUserDevice() {
                if (model.SourceUserId != model.DestinationUserId) {
                    var parameters = Mapper.Map<MoveDcfDeviceParameters>(model);
                    await dectHandsetService.MoveUserDevice(model.HandsetIpei, parameters);
                }

                if (model.DectSystemId != model.DestinationDectSystemId) {
                    await dectHandsetService.UpdateDectHandset(model.HandsetIpei, model.PhoneId, model.DestinationDectSystemId);
                }

                return SuccessfullOperation(string.Format(IPME_Resources.DectHandsets_Move_Message, IPME_Resources.DectHandset_Entry, model.HandsetIpei));
            }
            
        }

        /// <summary>
        /// Only a WelcomeMailError becomes a warning quoting the IPEI; every other failure yields
        /// the generic move error.
        /// </summary>
        private JsonResult GetMoveDectHandsetErrorResult(Exception exception, string handsetIpei) {
            if(exception is VelvodexServerException velvodexServerException && (int)velvodexServerException.StatusCode == ManagementStatusCodes.WelcomeMailError) {
                return WarningResult(string.Format(IPME_Resources.DectHandsets_Move_WelcomeEmailError, handsetIpei));
            }

            return ErrorResult(string.Format(IPME_Resources.DectHandsets_Move_ErrorMessage, IPME_Resources.DectHandset_Entry));
        }

        /// <summary>
        /// Notification counts as disabled exactly when the SMTP mail mode is Off.
        /// </summary>
        private async Task<bool> IsNotificationDisabled() {
            var smtpSettings = await systemSettingsService.GetSmtpSettings();
            return smtpSettings.MailMode == MailMode.Off;
        }

        #region Import
        /// <summary>
        /// Path.GetExtension keeps the dot and Contains is case-sensitive, so only ".csv" and
        /// ".CSV" pass; e.g. "data.Csv" is rejected.
        /// </summary>
        private static readonly string[] UploadFileAllowedExtensions = { ".csv", ".CSV" };

        /// <summary>
        /// Renders the upload page and gives it the two post targets used by the next import steps.
        /// </summary>
        [HttpGet]
        [AuthorizeRole(Models.RoleTypes.UserAdminRW)]
        public ActionResult CreateImportDectHandsetsPopup() {
            Logger.LogMethodEnter();
            try {
                 var importPageViewModel = new DectHandsetsImportPageViewModel() {
                    AllowedExtensions   = UploadFileAllowedExtensions,
                    Description         = IPME_Resources.DectHandsetsImport_SourceFile_Description,
                    UploadFileAction    = HttpPostActionInfo("UploadDectHandsetsFile"),
                    AssignUsersAction   = HttpPostActionInfo("AssignUsers")
                };

                var result = View("~/Views/DectHandsets/DectHandsetsImport.cshtml", importPageViewModel);
                Logger.LogMethodLeaving();
                return result;
            }
            catch (Exception e) {
                Logger.Error($"Failed CreateImportDectHandsetsPopup. Exception: {e}");
                return OpenPopupErrorResult();
            }
        }

        /// <summary>
        /// A file whose parse yields no successful entries is rejected as a whole, even when some
        /// lines failed. Any exception, including one from a missing file, ends in the generic
        /// application error.
        /// </summary>
        [HttpPost]
        [AuthorizeRole(Models.RoleTypes.UserAdminRW)]
        public async Task<ActionResult> UploadDectHandsetsFile(HttpPostedFileBase importFile) {
            Logger.LogMethodEnter();
            try {

                if (!UploadFileAllowedExtensions.Contains(Path.GetExtension(importFile.FileName))) {
                    Logger.Error($"Uploaded file {importFile.FileName} has invalid extension.");
                    return ErrorResult(IPME_Resources.DectHandsetsImport_UploadWrongTypeOfFileError);
                }

                HardphoneUploadResult uploadResult = await dectHandsetService.UploadDectHandsetFile(importFile.AsFormFile());

                if (uploadResult.SuccessfulEntries.Length == 0) {
                    // FailedEntries may be null here, so the log falls back to 0.
                    Logger.Error($"Uploaded file had no valid entries and a number of {uploadResult.FailedEntries?.Length ?? 0} failed entries.");
                    return ErrorResult(IPME_Resources.DectHandsetsImport_UploadFileHasNoValidEntries);
                }


                var assignViewModel = await BuildAssignViewModel(uploadResult);
                Logger.LogMethodLeaving();
                return View("~/Views/DectHandsets/_DectHandsetsImport_AssignUsersTab.cshtml", assignViewModel);
            }
            catch (Exception e) {
                Logger.Error($"Failed UploadDectHandsetsFile. Exception: {e}");
                return ErrorResult(IPME_Resources.Common_ApplicationError);
            }
        }

        /// <summary>
        /// Each successful entry becomes an editable row whose Index is its position among the
        /// successful entries. The entry's Mac field becomes the handset IPEI, and its user and
        /// system ids are carried over.
        /// </summary>
        private async Task<DectHandsetsImportAssignViewModel> BuildAssignViewModel(HardphoneUploadResult result) {
            var model = new DectHandsetsImportAssignViewModel {
                DectSystems     = (await GetDectSystemListAsync()).ToArray(),
                Users           = (await usersService.GetDeskphoneUserList())
                                    .Select(dpu => new Principal {
                                        Id      = dpu.UserID,
                                        Name    = dpu.Name,
                                        IsUser  = true
                                    }),
                DectHandsets    = result.SuccessfulEntries.Select((se, index) => new DectHandsetImportViewModel() {
                                    HandsetIpei     = se.Mac,
                                    UserId          = se.UserId,
                                    DectSystemId    = se.DectSystemId,
                                    Index           = index
                                  })
                                  .ToList()
            };

            BuildFailedUploadEntriesMessage(result, model);

            return model;
        }

        /// <summary>
        /// Lists at most the first 10 failed entries; e.g. 12 failures show ten followed by ",
        /// ...". Nothing is set when there are no failures.
        /// </summary>
        private void BuildFailedUploadEntriesMessage(HardphoneUploadResult result, DectHandsetsImportAssignViewModel viewModel) {
            if (result.FailedEntries.Length == 0) {
                return;
            }

            var failedEntriesSequence = string.Join(", ", result.FailedEntries.Take(10));
            if (result.FailedEntries.Length > 10) {
                failedEntriesSequence += ", ...";
            }

            viewModel.FailedEntriesMessage = string.Format(IPME_Resources.DectHandsetsImport_AssignUsers_FailedEntriesMessage,
                                                           failedEntriesSequence);
        }

        /// <summary>
        /// Maps the submitted rows to NewHardphone records, sends them in one service call and
        /// renders the mapped result view; any exception yields the generic error instead.
        /// </summary>
        [HttpPost]
        [AuthorizeRole(Models.RoleTypes.UserAdminRW)]
        public async Task<ActionResult> AssignUsers(List<BaseDectHandsetViewModel> entries) { 
            Logger.LogMethodEnter();
            try {
                var portalEntries = Mapper.Map<NewHardphone[]>(entries);
                var result = await dectHandsetService.AssignDectHandsets(portalEntries);
                var importResult = Mapper.Map<DectHandsetsImportResultViewModel>(result);
                Logger.LogMethodLeaving();
                return View("~/Views/DectHandsets/_DectHandsetsImportResult.cshtml", importResult);
            }
            catch (Exception e) {
                Logger.Error($"Failed AssignUsers. Exception: {e}");
                return ErrorResult(IPME_Resources.Common_ApplicationError);
            }
        }
        #endregion
    }
}
