/*
 * Serves the portal pages and AJAX endpoints for desk phones: the global list with phone-scanning
 * settings, a single user's phones with credentials and DECT handsets, creating, deleting, moving
 * and copying phones, and editing key and module configuration. Page actions build view models
 * whose action descriptors carry the URLs the client uses to call back into the grid-read, popup
 * and post endpoints here. Each endpoint maps view models to service models with AutoMapper, calls
 * the desk phone, user, button, file or phone service, and wraps the outcome in a success, warning
 * or error result. Per-user endpoints check that the session user owns the data or holds an admin
 * role before touching the services. Reads use the management session, including its selected
 * user, and no endpoint keeps state between requests.
 */
using AutoMapper;
using IpPbx.UC.ManagementAPI;
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Services;
using IpPbx.UC.Logging;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Session;
using IpPbx.UC.Portal.Controllers.Attributes.Security;
using IpPbx.UC.Portal.HtmlHelpers.Builders.Components.Navigation;
using IpPbx.UC.Portal.Models.DeskPhones;
using IpPbx.UC.Portal.Models.Users;
using IpPbx.UC.Portal.Models.Shared;
using IpPbx.UC.Portal.Parsers;
using Kendo.Mvc.UI;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Web.Mvc;
using IpPbx.UC.ManagementAPI.Client.Models.IpPbx.Configuration.Model.Entities;
using IpPbx.UC.ManagementAPI.Models.Users;
using IpPbx.UC.Portal.Resources;

namespace IpPbx.UC.Portal.Controllers
{
    /// <summary>
    /// The class-level role list is the widest set; several actions below list fewer roles, and
    /// per-user actions add their own owner-or-admin check on top.
    /// </summary>
    [VelvodexAuthorize]
    [AuthorizeRole("UserAdminRW", "UserAdminRO", "UserSelf", "ServerPropertyAdminRW")]
    public class DeskPhonesController : BaseController
    {
        /// <summary>
        /// Supplies device lists, per-phone key configuration, key modules, uniqueness checks,
        /// moves and deletes.
        /// </summary>
        private readonly IDeskPhoneService deskPhoneService;
        /// <summary>
        /// Supplies the user list for the create and move wizards, the home-screen info whose name
        /// goes into the edit headline, and the credentials read and write.
        /// </summary>
        private readonly IUsersService usersService;
        /// <summary>
        /// Supplies the speed dials that are merged into the edit view's phone keys.
        /// </summary>
        private readonly IButtonsService buttonsService;
        /// <summary>
        /// Supplies the stream for device images.
        /// </summary>
        private readonly IFilesService filesService;
        /// <summary>
        /// Supplies only the scanning settings shown on the global page.
        /// </summary>
        private readonly IVelvodexPhoneService velvodexPhoneService;

        /// <summary>
        /// All dependencies arrive by constructor injection; the mapper is passed to the base
        /// class, which exposes it as the mapper used by every action.
        /// </summary>
        public DeskPhonesController(IMapper mapper, IDeskPhoneService deskPhoneService,
            IVelvodexPhoneService velvodexPhoneService,
            IUsersService usersService,
            IButtonsService buttonsService, IFilesService filesService) : base(mapper)
        {
            this.deskPhoneService = deskPhoneService;
            this.usersService = usersService;
            this.buttonsService = buttonsService;
            this.filesService = filesService;
            this.velvodexPhoneService = velvodexPhoneService;
        }

        /// <summary>
        /// Lists fewer roles than the class: a user with only self access cannot open the global
        /// list.
        /// </summary>
        [AuthorizeRole("UserAdminRW", "UserAdminRO", "ServerPropertyAdminRW")]
        public async Task<ActionResult> Index()
        {
            logger.LogMethodEnter(nameof(Index));
            // No user id is passed, so the grid reads the global list and the create action
            // carries no user id.
            var deskPhonePageModel = GetDeskPhonesPageViewModel(Resources.Resources.DeskPhones_Description, nameof(GetDeskPhones));
            // The only awaited step here, because the scanning settings come from the phone
            // service.
            var phoneManagerPageModel = await GetPhoneManagerPageViewModel();
            var viewModel = new GlobalDeskPhonesViewModel()
            {
                DeskPhonesPageViewModel = deskPhonePageModel,
                PhoneManagerPageViewModel = phoneManagerPageModel
            };

            // The view name differs from the action name, so it is passed explicitly.
            var result = CreateView(viewModel, Resources.Resources.DeskPhones_Headline, "AllDeskPhones");
            logger.LogMethodLeaving(nameof(Index));
            return result;
        }

        /// <summary>
        /// Builds the composite page for the user selected in the session: the phones grid, the
        /// phone credentials form and the DECT handsets grid.
        /// </summary>
        public async Task<ActionResult> UserDeskPhones()
        {
            logger.LogMethodEnter(nameof(UserDeskPhones));
            try
            {
                // The session is read once and its selected user id drives every part of the page,
                // so all three sections describe the same user.
                var session = ManagementSession;
                // The DECT controller builds the user's handset grid with this request's context (resolved before
                // the first await, while the request's context is current).
                var dectDevicesController = DependencyResolver.Current.GetService<DectDevicesController>();
                dectDevicesController.ControllerContext = new ControllerContext(Request.RequestContext, dectDevicesController);
                dectDevicesController.Url = Url;
                // Awaited before the view models are built; if it throws, the catch logs and
                // rethrows, so the error surfaces as a failed page rather than a popup error.
                var velvodexPhoneCredentials = await usersService.GetVelvodexPhoneCredentials(session.SelectedUserId);
                // Passing the selected id switches the page model into user context, so the grid
                // reads through the per-user action with that user id in its route.
                var viewModel = GetDeskPhonesPageViewModel(Resources.Resources.DeskPhones_User_Description, nameof(GetUserDeskPhones), session.SelectedUserId);
                var phoneCredentialsModel = mapper.Map<VelvodexPhoneCredentialsViewModel>(velvodexPhoneCredentials);
                // The form posts back to this controller, which writes the credentials for the
                // session's selected user, not for an id sent from the form.
                phoneCredentialsModel.UpdateCredentialsAction = HttpPostActionInfo(nameof(UpdateVelvodexPhoneCredentials));
                // The PIN suggestion comes from the users controller, so its name is given
                // explicitly.
                phoneCredentialsModel.NextAvailablePinAction = HttpGetActionInfo(nameof(UsersController.GetNextAvailableVelvodexPhonePin), "Users");
                var viewModels = new UserDeskPhonesViewModel()
                {
                    CertifiedPhonesModel = viewModel,
                    VelvodexPhoneCredentials = phoneCredentialsModel
                };
                // Runs on the controller resolved and given this request's context above, so its
                // URLs are built for this request.
                viewModels.DectHandsets = dectDevicesController.GetDectHandsetsPageViewModel(Resources.Resources.DectHandsets_User_Description, nameof(DectHandsetsController.GetUserDectHandsets), session.SelectedUserId);

                var headline = string.Format(Resources.Resources.DeskPhones_User_Headline, session.SelectedUsername);
                var result = CreateView(viewModels, headline, nameof(UserDeskPhones));
                logger.LogMethodLeaving(nameof(UserDeskPhones));
                return result;
            }
            catch (Exception exception)
            {
                logger.Error("Failed UserDeskPhones", exception);
                throw;
            }
        }

        /// <summary>
        /// Builds the grid configuration for either the global list or one user's list. A positive
        /// user id selects user context: 42 gives route values { userId = 42 } on the read and
        /// create actions, while null, 0 or a negative id gives no route values and a global page.
        /// </summary>
        private DeskPhonesPageViewModel GetDeskPhonesPageViewModel(string description,
            string getDeskPhonesActionName,
            int? selectedUserId = null)
        {
            object routeValues = null;
            // GetValueOrDefault turns null into 0, so the single greater-than test covers both
            // null and non-positive ids.
            bool isInUserDeskphonesContext = selectedUserId.GetValueOrDefault() > 0;
            if (isInUserDeskphonesContext)
            {
                routeValues = new { userId = selectedUserId };
            }

            // The import popup lives on another controller, so its name is resolved and passed;
            // the other actions default to this controller.
            var importControllerName = GetControllerName<DeskPhonesImportController>();
            return new DeskPhonesPageViewModel()
            {
                ReadAction = HttpGetActionInfo(getDeskPhonesActionName, null, routeValues),
                CreateAction = HttpGetActionInfo(nameof(CreateDeskPhonePopup), null, routeValues),
                OpenImportAction = HttpGetActionInfo(nameof(DeskPhonesImportController.CreateImportDeskPhonesPopup), importControllerName),
                EditAction = HttpGetActionInfo(nameof(EditDeskPhone)),
                DeleteAction = HttpPostActionInfo(nameof(DeleteDeskPhone)),
                MoveAction = HttpGetActionInfo(nameof(DisplayMovePopup)),
                Description = description,
                IsAdminUser = IsLoggedInUserAdminRole(),
                IsInUserDeskphonesContext = isInUserDeskphonesContext
            };
        }

        /// <summary>
        /// Reads the current scanning settings and pairs them with the action descriptors for the
        /// IP range grid, all of which target the phone manager configuration controller.
        /// </summary>
        private async Task<PhoneManagerConfigurationPageViewModel> GetPhoneManagerPageViewModel()
        {
            var phoneManagerControllerName = GetControllerName<PhoneManagerConfigurationController>();
            var scanningSettings = await velvodexPhoneService.GetScanningSettings();
            var scanningSettingsViewModel = mapper.Map<ScanningSettingsViewModel>(scanningSettings);
            return new PhoneManagerConfigurationPageViewModel
            {
                ReadIpAddressRangesAction = HttpGetActionInfo(nameof(PhoneManagerConfigurationController.GetIpAddressRanges), phoneManagerControllerName),
                UpdateScanningStateAction = HttpPostActionInfo(nameof(PhoneManagerConfigurationController.UpdateScanningState), phoneManagerControllerName),
                DeleteIpAddressRangeAction = HttpPostActionInfo(nameof(PhoneManagerConfigurationController.DeleteIpAddressRange), phoneManagerControllerName),
                DeleteBulkIpAddressRangesAction = HttpPostActionInfo(nameof(PhoneManagerConfigurationController.DeleteBulkIpAddressRanges), phoneManagerControllerName),
                CreateIpAddressRangeAction = HttpGetActionInfo(nameof(PhoneManagerConfigurationController.CreateIpAddressRangeDialog), phoneManagerControllerName),
                EditIpAddressRangeAction = HttpGetActionInfo(nameof(PhoneManagerConfigurationController.EditIpAddressRangeDialog), phoneManagerControllerName),
                ScanningSettings = scanningSettingsViewModel
            };
        }

        /// <summary>
        /// The optional user id preselects the owner in the wizard; the global page sends none, the
        /// user page sends the selected user.
        /// </summary>
        [AuthorizeRole("UserAdminRW")]
        public async Task<ActionResult> CreateDeskPhonePopup(int? userId)
        {
            logger.LogMethodEnter(nameof(CreateDeskPhonePopup));
            try
            {
                // The wizard's owner dropdown is filled from all users, ordered by name below.
                var users = await usersService.GetUsersAsync();
                var viewModel = new IpPbx.UC.Portal.Models.DeskPhones.CreateDeskPhoneViewModel
                {
                    Users = users.OrderBy((UserWebInfo user) => user.Name),
                    UserId = userId
                };
                logger.LogMethodLeaving(nameof(CreateDeskPhonePopup));
                return View("CreateDeskPhoneWizard", viewModel);
            }
            catch (Exception exception)
            {
                logger.Error(nameof(CreateDeskPhonePopup), exception);
                // Failures become a popup error result instead of an exception, so the calling
                // dialog can show the error.
                return OpenPopupErrorResult(null);
            }
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        [AuthorizeRole("UserAdminRW")]
        public async Task<ActionResult> CreateDeskPhone(CreateDeskPhoneViewModel model)
        {
            logger.LogMethodEnter(nameof(CreateDeskPhone));
            try
            {
                // The posted wizard model is mapped to the service's new-phone shape; the success
                // message uses the name the service returns for the created device.
                var phone = mapper.Map<NewHardphone>(model);
                DcfDeviceInfo createdPhone = await deskPhoneService.Create(phone);
                logger.LogMethodLeaving(nameof(CreateDeskPhone));
                return SuccessfullOperation(string.Format(Resources.Resources.Common_SuccessfullyCreated, Resources.Resources.DeskPhone_Entry, createdPhone.Name));
            }
            catch (Exception exception)
            {
                logger.ErrorFormat("Failed CreatePhoneBookItem. Exception: {0}", exception.ToString());
                // Every failure is logged and then classified, so a known server status can
                // produce a specific message.
                return GetCreateDeskPhoneErrorResult(exception);
            }
        }

        /// <summary>
        /// Turns known server status codes into messages; anything else, including non-server
        /// exceptions, gets the generic create failure. A welcome mail failure is reported as a
        /// warning, while a duplicate MAC or unavailable provisioning service gives an error.
        /// </summary>
        private ActionResult GetCreateDeskPhoneErrorResult(Exception exception)
        {
            VelvodexServerException velvodexServerException = exception as VelvodexServerException;
            if (velvodexServerException != null)
            {
                // Management status codes are custom values cast to HttpStatusCode so they can be
                // compared with the exception's status.
                if (velvodexServerException.StatusCode == (HttpStatusCode)ManagementStatusCodes.WelcomeMailError)
                {
                    return WarningResult(Resources.Resources.DeskPhones_Create_WelcomeEmailError);
                }
                if (velvodexServerException.StatusCode == (HttpStatusCode)ManagementStatusCodes.MacAddressAlreadyRegisteredException)
                {
                    return ErrorResult(Resources.Resources.DeskPhone_MacAddressAlreadyRegistered);
                }
                if (velvodexServerException.StatusCode == (HttpStatusCode)ManagementStatusCodes.RpsServiceUnavailableException)
                {
                    return ErrorResult(Resources.Resources.DeskPhone_RpsServiceUnavailable);
                }
            }
            return ErrorResult(string.Format(Resources.Resources.Common_UnsuccessfullCreate, Resources.Resources.DeskPhone_Entry));
        }

        /// <summary>
        /// Admin-only global grid read; every device is mapped to the grid row view model.
        /// </summary>
        [AuthorizeRole("UserAdminRW", "UserAdminRO")]
        public async Task<ActionResult> GetDeskPhones([DataSourceRequest] DataSourceRequest request)
        {
            return await this.GridReadAction<DeskPhoneInfoViewModel>(async delegate
            {
                var enumerable = await deskPhoneService.GetDevices();
                return mapper.Map<IEnumerable<DeskPhoneInfoViewModel>>(enumerable);
            }, request, nameof(GetDeskPhones));
        }

        /// <summary>
        /// No action-level role list, so the user's own session can read here too, limited by the
        /// owner-or-admin check below.
        /// </summary>
        public async Task<ActionResult> GetUserDeskPhones(int userId, [DataSourceRequest] DataSourceRequest request)
        {
            // Session user 5 may read user 5's phones; reading user 6's phones needs UserAdminRW
            // or UserAdminRO, otherwise an unauthorized error result is returned before any
            // service call.
            if (!IsOwnPhoneOrAdmin(userId, "UserAdminRW", "UserAdminRO"))
            {
                return ErrorResult(Resources.Resources.Common_ApplicationUnauthorizedError);
            }
            return await this.GridReadAction<DeskPhoneInfoViewModel>(async delegate
            {
                var enumerable = await deskPhoneService.GetUserDevices(userId);
                return mapper.Map<IEnumerable<DeskPhoneInfoViewModel>>(enumerable);
            }, request, nameof(GetUserDeskPhones));
        }

        /// <summary>
        /// The id is the device identifier as a string, as used by the grid's delete action;
        /// success and failure both return a message result, not an exception.
        /// </summary>
        [HttpPost]
        [ValidateAntiForgeryToken]
        [AuthorizeRole("UserAdminRW")]
        public async Task<ActionResult> DeleteDeskPhone(string id)
        {
            try
            {
                logger.LogMethodEnter(nameof(DeleteDeskPhone));
                await deskPhoneService.DeleteDeskPhone(id);
                logger.LogMethodLeaving(nameof(DeleteDeskPhone));
                return SuccessfullOperation(Resources.Resources.DeskPhones_Removal_Message);
            }
            catch (Exception exception)
            {
                logger.Error(nameof(DeleteDeskPhone), exception);
                return ErrorResult(Resources.Resources.DeskPhones_RemovalError_Message);
            }
        }

        /// <summary>
        /// Answers the client's uniqueness check while a new phone's MAC is entered.
        /// </summary>
        [AuthorizeRole("UserAdminRW")]
        public async Task<JsonResult> IsMacAddressUnique(string macAddress)
        {
            try
            {
                logger.LogMethodEnter(nameof(IsMacAddressUnique));
                // Normalizing first makes different spellings of the same MAC hit the same stored
                // value.
                var normalizedMacAddress = MacAddressParser.GetNormalizedMacAddress(macAddress);
                var isMacUniqueResult = await deskPhoneService.IsMacAddressUnique(normalizedMacAddress);
                logger.LogMethodLeaving(nameof(IsMacAddressUnique));
                // AllowGet is required because ASP.NET MVC refuses to return JSON to a GET request
                // by default.
                return Json(isMacUniqueResult, JsonRequestBehavior.AllowGet);
            }
            catch (Exception exception)
            {
                logger.Error(nameof(IsMacAddressUnique), exception);
                // On failure an error result is returned in place of the boolean.
                return ErrorResult(Resources.Resources.Common_ApplicationApiError);
            }
        }

        /// <summary>
        /// Opens the key configuration page for user id's phone, identified by MacAddress; when the
        /// parameters name a source user and source MAC, the page is filled from that source phone
        /// as a copy.
        /// </summary>
        public async Task<ActionResult> EditDeskPhone(int id, EditDeskPhoneParameters parameters)
        {
            logger.LogMethodEnter(nameof(EditDeskPhone));
            // Both the target user and the copy source must be owned or admin-visible. With id 7
            // and SourcePhoneUserId 9, a non-admin session user 7 is redirected; with no source
            // user, the second check repeats the first with id.
            if (!IsOwnPhoneOrAdmin(id, "UserAdminRW", "UserAdminRO") || !IsOwnPhoneOrAdmin(parameters.SourcePhoneUserId ?? id, "UserAdminRW", "UserAdminRO"))
            {
                return RedirectToAction("AccessDenied", "Error");
            }
            try
            {
                // Reads either the phone's own configuration or a copy from the source phone.
                UserDcfPhoneConfiguration phoneConfiguration = await GetPhoneConfiguration(id, parameters);
                // Speed dials and home-screen info are always read for the target user id, even
                // during a copy.
                IEnumerable<SpeedDial> userSpeedDials = await buttonsService.GetUserSpeedDials(id);
                UserHomeScreenInfo userInfo = await usersService.GetUserHomeScreenInfo(id);
                var viewModel = mapper.Map<EditDeskPhoneViewModel>(phoneConfiguration);
                // Runs on the freshly mapped model before speed dials and localized names are
                // applied.
                viewModel.PopulateEmptyPhoneKeys();
                IEnumerable<SpeedDialItemViewModel> speedDialsViewModels = mapper.Map<IEnumerable<SpeedDialItemViewModel>>(userSpeedDials);
                viewModel.SetUserSpeedDials(speedDialsViewModels);
                viewModel.PopulateLocalizedFunctionKeyNames();
                viewModel.SetUSerId(id);
                viewModel.SetMacAddress(parameters.MacAddress);
                // When the page opens right after adding a key module, the configuration tab is
                // not preselected.
                viewModel.PhoneConfigurationTabSelected = !parameters.IsModuleCreation;
                // The copy message is set only when IsCopyOperation holds, so a plain edit shows
                // an empty notification.
                viewModel.NotificationMessage = (IsCopyOperation(parameters) ? Resources.Resources.DeskPhones_Copy_Succesfull : string.Empty);
                // Sets where the page's back link leads.
                viewModel.ParentPageUrl = GetParentPageUrl();
                SetEditDeskPhoneViewActions(viewModel, id, parameters.MacAddress);
                string headline = string.Format(Resources.Resources.EditDeskPhones_Headline, userInfo.Name);
                // The rest of the edit page is wired to this controller's actions, set just above.
                ActionResult result = CreateView(viewModel, headline, nameof(EditDeskPhone));
                logger.LogMethodLeaving(nameof(EditDeskPhone));
                return result;
            }
            catch (Exception exception)
            {
                logger.Error(nameof(EditDeskPhone), exception);
                // Logged and rethrown, as for the user page, since this is a full page rather than
                // a popup.
                throw;
            }
        }

        /// <summary>
        /// Chooses between a direct read and a copy read. The copy branch is taken only when
        /// IsCopyOperation holds, which guarantees SourcePhoneUserId has a value before .Value is
        /// read.
        /// </summary>
        private async Task<UserDcfPhoneConfiguration> GetPhoneConfiguration(int userId, EditDeskPhoneParameters parameters)
        {
            UserDcfDeviceUniqueId uniquePhoneInfo = new UserDcfDeviceUniqueId
            {
                UserId = userId,
                MacAddress = parameters.MacAddress
            };
            UserDcfDeviceUniqueId phoneInfoForCopy =
                IsCopyOperation(parameters) ? new UserDcfDeviceUniqueId
                {
                    UserId = parameters.SourcePhoneUserId.Value,
                    MacAddress = parameters.SourcePhoneMacAddress
                } : null;
            if (phoneInfoForCopy == null)
            {
                return await deskPhoneService.GetPhoneConfiguration(uniquePhoneInfo);
            }
            return await deskPhoneService.GetPhoneConfigurationForCopy(uniquePhoneInfo, phoneInfoForCopy);
        }

        /// <summary>
        /// Wires the edit page's actions. Write actions are limited to the phone's owner or a
        /// UserAdminRW user, while load and copy keep only the base access check.
        /// </summary>
        private void SetEditDeskPhoneViewActions(EditDeskPhoneViewModel viewModel, int userId, string macAddress)
        {
            IManagementSession session = ManagementSession;
            bool isOwnPhone = session.UserId == userId;
            bool isAdmin = session.HasAnyRoles("UserAdminRW");
            ActionInfo updateConfigurationAction = HttpPostActionInfo(nameof(UpdatePhoneConfiguration));
            // &= can only clear HasAccess, so whatever the base check decided is never widened: a
            // base false stays false even for the owner.
            updateConfigurationAction.HasAccess &= isOwnPhone || isAdmin;
            viewModel.SetUpdateConfigurationAction(updateConfigurationAction);
            // Reloading the page passes the same user and MAC back into EditDeskPhone.
            ActionInfo loadConfigurationAction = HttpGetActionInfo(nameof(EditDeskPhone), null, new
            {
                id = userId,
                macAddress = macAddress
            });
            viewModel.SetLoadConfigurationAction(loadConfigurationAction);
            // The copy popup gets the current MAC so it can leave this phone out of the source
            // list.
            ActionInfo initializeCopyAction = HttpGetActionInfo(nameof(InitializeDeskPhonesPopup), null, new
            {
                macAddress = macAddress
            });
            viewModel.SetInitializeCopyAction(initializeCopyAction);
            ActionInfo addModuleAction = HttpPostActionInfo(nameof(AddKeyModule));
            addModuleAction.HasAccess &= isOwnPhone || isAdmin;
            viewModel.AddModuleAction = addModuleAction;
            ActionInfo deleteModuleAction = HttpPostActionInfo(nameof(DeleteKeyModule));
            deleteModuleAction.HasAccess &= isOwnPhone || isAdmin;
            viewModel.SetDeleteModuleAction(deleteModuleAction);
            // The speed dial editor is on the buttons controller, so its name is passed
            // explicitly.
            var controllerName = "Buttons";
            ActionInfo speedDialEditAction = HttpGetActionInfo(nameof(ButtonsController.EditSpeedDialPopup), controllerName);
            speedDialEditAction.HasAccess &= isOwnPhone || isAdmin;
            viewModel.SetSpeedDialEditAction(speedDialEditAction);
        }

        /// <summary>
        /// True when the session user is the given user or holds any of the listed roles. The role
        /// list changes per caller: reads accept UserAdminRO, writes only UserAdminRW.
        /// </summary>
        private bool IsOwnPhoneOrAdmin(int userId, params string[] adminRoles)
        {
            return ManagementSession.UserId == userId || ManagementSession.HasAnyRoles(adminRoles);
        }

        /// <summary>
        /// A copy needs both a source user and a non-empty source MAC; SourcePhoneUserId 9 with MAC
        /// "" or null is not a copy.
        /// </summary>
        private bool IsCopyOperation(EditDeskPhoneParameters parameters)
        {
            if (parameters.SourcePhoneUserId.HasValue)
            {
                return !string.IsNullOrEmpty(parameters.SourcePhoneMacAddress);
            }
            return false;
        }

        /// <summary>
        /// Prefers the link of the current navigation menu item, so the back link follows the menu
        /// entry in use; without one it falls back to the global desk phones page.
        /// </summary>
        private string GetParentPageUrl()
        {
            MenuEntity currentMenuItem = GetCurrentNavigation().CurrentMenuItem;
            if (currentMenuItem == null)
            {
                return Url.Action(nameof(Index), "DeskPhones");
            }
            return currentMenuItem.Link;
        }

        /// <summary>
        /// UserSelf is allowed here, but the owner-or-admin check below limits self users to their
        /// own phones.
        /// </summary>
        [HttpPost]
        [ValidateAntiForgeryToken]
        [AuthorizeRole("UserAdminRW", "UserSelf")]
        public async Task<ActionResult> UpdatePhoneConfiguration(UserDcfKeysModuleViewModel model)
        {
            logger.LogMethodEnter(nameof(UpdatePhoneConfiguration));
            // model.UserId is posted by the client, so the check runs against that id before
            // anything is mapped or sent.
            if (!IsOwnPhoneOrAdmin(model.UserId, "UserAdminRW"))
            {
                return ErrorResult(Resources.Resources.Common_ApplicationUnauthorizedError);
            }
            try
            {
                // Must run before mapping, so that stale speed dial indexes on non-speed-dial keys
                // are not sent to the service.
                PreparePhoneKeysForUpdate(model);
                var phoneConfiguration = mapper.Map<UserDcfModuleConfiguration>(model);
                await deskPhoneService.UpdateModuleKeysConfiguration(model.UserId, phoneConfiguration);
                logger.LogMethodLeaving(nameof(UpdatePhoneConfiguration));
                return SuccessfullOperation(string.Format(Resources.Resources.DeskPhone_Configuration_SuccessfullyEdited, model.MacAddress));
            }
            catch (Exception exception)
            {
                logger.Error("Failed UpdatePhoneConfiguration", exception);
                return ErrorResult(Resources.Resources.DeskPhone_Configuration_FailedEdit);
            }
        }

        /// <summary>
        /// Adds a key module to the user's phone described by the parameters; the failure message
        /// includes the requested module from those parameters.
        /// </summary>
        [HttpPost]
        [ValidateAntiForgeryToken]
        [AuthorizeRole("UserAdminRW", "UserSelf")]
        public async Task<ActionResult> AddKeyModule(int userId, DcfModuleUpdateParameters dcfModuleParams)
        {
            logger.LogMethodEnter(nameof(AddKeyModule));
            if (!IsOwnPhoneOrAdmin(userId, "UserAdminRW"))
            {
                return ErrorResult(Resources.Resources.Common_ApplicationUnauthorizedError);
            }
            try
            {
                await deskPhoneService.AddKeyModule(userId, dcfModuleParams);
                logger.LogMethodLeaving(nameof(AddKeyModule));
                return SuccessfullOperation(Resources.Resources.DeskPhone_Configuration_SuccessfulAddModule);
            }
            catch (Exception exception)
            {
                logger.Error("Failed AddKeyModule", exception);
                return ErrorResult(string.Format(Resources.Resources.DeskPhone_Configuration_FailedAddModule, dcfModuleParams.KeyModule));
            }
        }

        /// <summary>
        /// Removes key module number keyModule from the phone with this MAC for the given user,
        /// after the same owner-or-admin check.
        /// </summary>
        [HttpPost]
        [ValidateAntiForgeryToken]
        [AuthorizeRole("UserAdminRW", "UserSelf")]
        public async Task<ActionResult> DeleteKeyModule(int userId, string macAddress, int keyModule)
        {
            logger.LogMethodEnter(nameof(DeleteKeyModule));
            if (!IsOwnPhoneOrAdmin(userId, "UserAdminRW"))
            {
                return ErrorResult(Resources.Resources.Common_ApplicationUnauthorizedError);
            }
            try
            {
                await deskPhoneService.DeleteKeyModule(userId, macAddress, keyModule);
                logger.LogMethodLeaving(nameof(DeleteKeyModule));
                return SuccessfullOperation(Resources.Resources.DeskPhone_Configuration_SuccessfulDeleteModule);
            }
            catch (Exception exception)
            {
                logger.Error("Failed DeleteKeyModule", exception);
                return ErrorResult(string.Format(Resources.Resources.DeskPhone_Configuration_FailedDeleteModule, keyModule));
            }
        }

        /// <summary>
        /// Clears SpeedDialIndex on every key whose Function is not exactly "SpeedDial". A
        /// "Transfer" key with index 3 ends with null, while a "SpeedDial" key keeps 3. The test is
        /// an ordinal comparison, so a different casing is also cleared.
        /// </summary>
        private void PreparePhoneKeysForUpdate(UserDcfKeysModuleViewModel model)
        {
            foreach (UserDcfPhoneKeyViewModel item in from key in model.Keys
                                                      where key.Function != "SpeedDial"
                                                      select key)
            {
                item.SpeedDialIndex = null;
            }
        }

        /// <summary>
        /// Streams a stored image file by id. The content type is always sent as image/png whatever
        /// the stored file is, and a load failure is logged and returns an empty response instead
        /// of an error.
        /// </summary>
        public async Task<ActionResult> GetDeviceImage(string imageFileId)
        {
            logger.LogMethodEnter(nameof(GetDeviceImage));
            try
            {
                FileResponse fileResponse = await filesService.LoadFileContent(imageFileId);
                FileStreamResult deviceImage = File(fileResponse.Stream, "image/png", fileResponse.Filename);
                logger.LogMethodLeaving(nameof(GetDeviceImage));
                return deviceImage;
            }
            catch (Exception exception)
            {
                logger.Error(string.Format("Could not load file with Id: {0}", imageFileId), exception);
                return new EmptyResult();
            }
        }

        /// <summary>
        /// Opens the copy source picker; the grid inside reads from GetDeskPhonesPopupEntries with
        /// the current MAC in the route.
        /// </summary>
        [AuthorizeRole("UserAdminRW")]
        public ActionResult InitializeDeskPhonesPopup(string macAddress)
        {
            logger.LogMethodEnter(nameof(InitializeDeskPhonesPopup));
            try
            {
                ActionInfo actionInfo = HttpGetActionInfo("GetDeskPhonesPopupEntries", null, new
                {
                    macAddress = macAddress
                });
                ViewResult result = View("DeskPhonesPopup", actionInfo);
                logger.LogMethodLeaving(nameof(InitializeDeskPhonesPopup));
                return result;
            }
            catch (Exception exception)
            {
                logger.Error(nameof(InitializeDeskPhonesPopup), exception);
                return OpenPopupErrorResult(null);
            }
        }

        /// <summary>
        /// Lists phones that can serve as a copy source for the phone with the given MAC.
        /// </summary>
        [AuthorizeRole("UserAdminRW")]
        public async Task<ActionResult> GetDeskPhonesPopupEntries([DataSourceRequest] DataSourceRequest request, string macAddress)
        {
            return await this.GridReadAction<DeskPhoneInfoViewModel>(async delegate
            {
                IEnumerable<DcfDeviceInfo> phones = await deskPhoneService.GetDevices();
                // Drops the phone being edited and any phone with an empty PhoneID. MACs are
                // compared as exact strings, so only an identical spelling is excluded.
                return phones
                    .Where((DcfDeviceInfo phone) => phone.MacAddress != macAddress && !string.IsNullOrEmpty(phone.PhoneID))
                    .Select((DcfDeviceInfo item) => mapper.Map<DeskPhoneInfoViewModel>(item))
                    .ToList();
            }, request, nameof(GetDeskPhonesPopupEntries));
        }

        /// <summary>
        /// The posted grid row identifies the phone and its current owner; the mapped wizard model
        /// keeps that data.
        /// </summary>
        [AuthorizeRole("UserAdminRW")]
        public async Task<ActionResult> DisplayMovePopup(DeskPhoneInfoViewModel model)
        {
            logger.LogMethodEnter(nameof(DisplayMovePopup));
            try
            {
                var users = await usersService.GetUsersAsync();
                var viewModel = mapper.Map<MoveDeskPhoneViewModel>(model);
                // The current owner is removed from the target list, so a phone cannot be moved to
                // the user who already has it.
                viewModel.Users = users.Where((UserWebInfo user) => user.UserID != model.UserId);
                logger.LogMethodLeaving(nameof(DisplayMovePopup));
                return View("MoveDeskPhoneWizard", viewModel);
            }
            catch (Exception exception)
            {
                logger.Error(nameof(DisplayMovePopup), exception);
                return OpenPopupErrorResult(null);
            }
        }

        /// <summary>
        /// Moves the phone identified by its MAC to the user chosen in the wizard, as mapped into
        /// the move parameters.
        /// </summary>
        [HttpPost]
        [ValidateAntiForgeryToken]
        [AuthorizeRole("UserAdminRW")]
        public async Task<ActionResult> MoveDeskPhone(MoveDeskPhoneViewModel model)
        {
            logger.LogMethodEnter(nameof(MoveDeskPhone));
            try
            {
                MoveDcfDeviceParameters moveDevice = mapper.Map<MoveDcfDeviceParameters>(model);
                await deskPhoneService.MoveUserDevice(model.MacAddress, moveDevice);
                logger.LogMethodLeaving(nameof(MoveDeskPhone));
                return SuccessfullOperation(string.Format(Resources.Resources.MoveDeskPhone_SuccessfullyMoved, Resources.Resources.DeskPhone_Entry, model.MacAddress));
            }
            catch (Exception exception)
            {
                logger.ErrorFormat("Failed MoveDeskPhone. Exception: {0}", exception.ToString());
                return ErrorResult(string.Format(Resources.Resources.MoveDeskPhone_UnsuccessfullyMoved, Resources.Resources.DeskPhone_Entry));
            }
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        [AuthorizeRole("UserAdminRW")]
        public async Task<ActionResult> UpdateVelvodexPhoneCredentials(VelvodexPhoneCredentialsViewModel credentialsViewModel)
        {
            logger.LogMethodEnter(nameof(UpdateVelvodexPhoneCredentials));
            // Read before the try so the catch can still name the selected user in the failure
            // message.
            IManagementSession session = ManagementSession;
            try
            {
                VelvodexPhoneCredentials credentials = mapper.Map<VelvodexPhoneCredentials>(credentialsViewModel);
                await usersService.SetVelvodexPhoneCredentials(session.SelectedUserId, credentials);
                logger.LogMethodLeaving(nameof(UpdateVelvodexPhoneCredentials));
                return SuccessfullOperation(string.Format(Resources.Resources.VelvodexPhone_Credentials_SuccessfullyUpdated, session.SelectedUsername));
            }
            catch (Exception exception)
            {
                logger.ErrorFormat("Failed UpdateVelvodexPhoneCredentials. Exception: {0}", exception.ToString());
                return ErrorResult(string.Format(Resources.Resources.VelvodexPhone_Credentials_UnsuccessfullyUpdated, session.SelectedUsername));
            }
        }

        /// <summary>
        /// One static logger shared by all instances and requests of this controller, used for the
        /// enter, leave and error entries in every action.
        /// </summary>
        private static readonly ILogger logger = LogManager.GetLogger(typeof(DeskPhonesController));
    }
}
