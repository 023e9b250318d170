/*
 * Serves the portal's user-administration screens: the user grid, selecting a user, creating,
 * editing and deleting users, remote field validators, directory-account autocomplete, welcome
 * e-mail and client-certificate actions. ManagementSession is the shared state: SelectUser stores
 * the chosen user, and later calls read SelectedUserId, UserId and the signed-in roles to decide
 * which user to load and what may be edited. Read and write actions pass their work as lambdas to
 * BaseController wrappers (GridReadAction, JsonResultAction, ValidationAction, PopupOpenAction),
 * which turn the outcome into a response. Each error-message lambda maps an exception to a
 * resource string. Data goes from the management API services through the AutoMapper mapper into
 * view models, and back again on save.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Web;
using System.Web.Mvc;
using IpPbx.UC.Logging;
using IpPbx.UC.Portal.Controllers.Attributes.Security;
using IpPbx.UC.Portal.ErrorHandlers;
using IpPbx.UC.Portal.Extensions;
using IpPbx.UC.Portal.Infrastructure.Extensions;
using IpPbx.UC.Portal.Models.Users;
using IpPbx.UC.Portal.Resources;
using IpPbx.UC.ManagementAPI;
using IpPbx.UC.ManagementAPI.Client.Models.ServiceProviderDomain;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
using IpPbx.UC.ManagementAPI.Models.Users;
using IpPbx.UC.ManagementAPI.Services;
using Kendo.Mvc.UI;

using ILogger = IpPbx.UC.Logging.ILogger;
using IpPbx.UC.Portal.Models.UserLicensing;
using IpPbx.UC.Portal.Models.Shared;
using SystemSettings = IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.SystemSettings;
using SmtpSettings = IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.SmtpSettings;

namespace IpPbx.UC.Portal.Controllers
{
    [VelvodexAuthorize]
    [AuthorizeRole(Models.RoleTypes.UserAdminRO, Models.RoleTypes.UserAdminRW, Models.RoleTypes.UserAdminDel, Models.RoleTypes.UserSelf)]
    public class UsersController : BaseController
    {
        /// <summary>
        /// One logger shared by every instance; each action brackets its work with LogMethodEnter
        /// and LogMethodLeaving calls.
        /// </summary>
        private static ILogger logger = LogManager.GetLogger(typeof(UsersController));
        /// <summary>
        /// Query-string key of the autocomplete filter value, read by SearchAdUsers when no text
        /// argument is given.
        /// </summary>
        private const string AutocompleteSearchQuery = "filter[filters][0][value]";
        /// <summary>
        /// The autocomplete field holds several accounts joined by this separator; both directory
        /// actions split on it.
        /// </summary>
        private const string AutocompleteSeparator = ",";
        /// <summary>
        /// Management status codes cast to HttpStatusCode so they can be case labels in a switch on
        /// VelvodexServerException.StatusCode and compared directly in GetWelcomeEmailErrorMessage.
        /// </summary>
        private const HttpStatusCode WelcomeEmailErrorStatusCode = (HttpStatusCode)ManagementStatusCodes.WelcomeMailError;
        private const HttpStatusCode CertifiedPhoneErrorStatusCode = (HttpStatusCode)ManagementStatusCodes.AddCertificatePhoneError;

        /// <summary>
        /// Services injected through the constructor and kept for the controller's lifetime; each
        /// action uses only the ones it needs.
        /// </summary>
        private readonly IUsersService userService;
        private readonly INumbersService numbersService;
        private readonly ILocationsService locationsService;
        private readonly IRemoteConnectorService remoteConnectorService;
        private readonly ISystemSettingsService systemSettingsService;

        /// <summary>
        /// The mapper goes to the base class, which exposes it as the mapper field used for every
        /// model conversion here.
        /// </summary>
        public UsersController(
            IUsersService userService,
            INumbersService numbersService,
            ILocationsService locationsService,
            IRemoteConnectorService remoteConnectorService,
            ISystemSettingsService systemSettingsService,
            AutoMapper.IMapper mapper)
            : base(mapper)
        {
            this.userService = userService;
            this.numbersService = numbersService;
            this.locationsService = locationsService;
            this.remoteConnectorService = remoteConnectorService;
            this.systemSettingsService = systemSettingsService;
        }

        /// <summary>
        /// Landing page of the user list; only administrators get the grid, and everyone else goes
        /// to their own edit page.
        /// </summary>
        public ActionResult Index()
        {
            logger.LogMethodEnter(nameof(Index));

            // A UserSelf-only session has none of these roles and is redirected, so the grid and
            // its actions are never built for it.
            if (!ManagementSession.HasAnyRoles(Models.RoleTypes.UserAdminRO, Models.RoleTypes.UserAdminRW, Models.RoleTypes.UserAdminDel))
            {
                logger.LogMethodLeaving(nameof(Index));
                return RedirectToAction("EditUser", "Users");
            }

            // Each action info gives the grid page a route and HTTP verb for one operation it can
            // call back into this controller.
            var model = new UserPageViewModel
            {
                CreateUserAction = HttpPostActionInfo("CreateUser"),
                OpenCreateUserPopupAction = HttpGetActionInfo("CreateUserPopup"),
                SelectUserAction = HttpGetActionInfo("SelectUser"),
                EditUserAction = HttpPostActionInfo("EditUser"),
                DeleteUserAction = HttpPostActionInfo("DeleteUser"),
                DeleteBulkUserAction = HttpPostActionInfo("DeleteBulkUsers")
            };
            
            var result = CreateView(model, Resources.Resources.Navigation_Users, "Users");            
            logger.LogMethodLeaving(nameof(Index));
            return result;
        }

        /// <summary>
        /// Stores the chosen user in the session. EditUser, IsUniqueUserPin, EditNonAdminUser and
        /// PopulateRemoteConnectorInfo then read that user.
        /// </summary>
        [AuthorizeRole(Models.RoleTypes.UserAdminRO, Models.RoleTypes.UserAdminRW)]
        public ActionResult SelectUser(int id, string name)
        {
            logger.LogMethodEnter(nameof(SelectUser));

            ManagementSession.SelectUser(id, name);

            logger.LogMethodLeaving(nameof(SelectUser));
            // The notification reads SelectedUsername back from the session, so it shows the name
            // as stored by SelectUser.
            return SuccessfullOperation(string.Format(Resources.Resources.Users_SelectNotification, ManagementSession.SelectedUsername));
        }

        /// <summary>
        /// Feeds the Kendo grid; the request carries paging, sorting and filtering, and is passed
        /// to GridReadAction with the loaded list.
        /// </summary>
        public async Task<ActionResult> GetUsers([DataSourceRequest]DataSourceRequest request)
        {
            return await GridReadAction(async () =>
            {
                var users = await userService.GetEnhancedUserList();
                // conference users should not be exposed here
                var users1 = users.Where(user => user.UserInfo.ConferenceUser == false);
                var result = users1.Select(user => mapper.Map<UserViewModel>(user)).ToList();

                // prevent self deletion
                foreach (var user in result.Where(user =>
                    user.Id == ManagementSession.UserId ||
                    user.Id == ManagementSession.SelectedUserId))
                {
                    user.NonDeletable = true;
                }

                return result;
            }, request);
        }

        /// <summary>
        /// Search directory for user accounts
        /// </summary>
        /// <returns>List of possible matches</returns>
        public async Task<JsonResult> SearchAdUsers(string text)
        {
            logger.LogMethodEnter(nameof(SearchAdUsers));

            try
            {
                // An explicit text argument wins; otherwise the value comes from the Kendo filter
                // field in the request parameters.
                var currentValue = text ?? Request.Params[AutocompleteSearchQuery];
                if (string.IsNullOrWhiteSpace(currentValue))
                {
                    logger.LogMethodLeaving(nameof(SearchAdUsers));
                    return Json(new List<string>(), JsonRequestBehavior.AllowGet);
                }

                // The field may already hold finished entries. Only the last fragment is searched;
                // the earlier ones are used to hide accounts already chosen. Example:
                // "CORP\jdoe,sm" splits into "CORP\jdoe" and "sm", and the directory is queried
                // for "sm".
                var autocompleteCurrentValues = currentValue.Split(new[] { AutocompleteSeparator }, StringSplitOptions.RemoveEmptyEntries);
                var users = await userService.GetUsersAdAsync(autocompleteCurrentValues.Last().Trim() ?? string.Empty);

                // Every fragment but the last counts as already chosen; with a single fragment
                // this leaves an empty array and no filtering happens.
                autocompleteCurrentValues = autocompleteCurrentValues.Take(autocompleteCurrentValues.Count() - 1).ToArray();
                if (autocompleteCurrentValues.Any())
                {
                    // For a chosen entry with a backslash, only the part after the last backslash
                    // is matched, so "CORP\jdoe" hides any result containing "jdoe". The test is
                    // substring containment, so "jdoe2" would be hidden as well.
                    users = users.Where(i => !autocompleteCurrentValues.Any(e => i.Contains(e.Contains("\\") ? e.Split(new[] { "\\" }, StringSplitOptions.RemoveEmptyEntries).Last() : e)));
                }

                logger.LogMethodLeaving(nameof(SearchAdUsers));
                return Json(users, JsonRequestBehavior.AllowGet);
            }
            catch (Exception exception)
            {
                // Any failure is logged and answered with an empty list, so the autocomplete shows
                // no suggestions instead of an error.
                logger.Error(nameof(SearchAdUsers), exception);
                return Json(new List<string>(), JsonRequestBehavior.AllowGet);
            }
        }


        /// <summary>
        /// Validates if ad user list is in the list of all ad user collection.
        /// </summary>
        /// <param name="velvodexItWindowsAccount">The velvodex IT windows account.</param>
        /// <returns></returns>
        public async Task<ActionResult> AreAdUsersValid(string velvodexItWindowsAccount)
        {
            // Remote validator: true only when every comma-separated account appears in the full
            // directory list.
            return await ValidationAction(async () =>
            {
                // An empty or blank value is reported as invalid instead of valid.
                if (string.IsNullOrWhiteSpace(velvodexItWindowsAccount))
                {
                    return false;
                }

                // Only the whole string is trimmed, so an entry after ", " keeps its leading space
                // and must match a directory entry exactly as written.
                var autocompleteCurrentValues = velvodexItWindowsAccount.Trim().Split(new[] { AutocompleteSeparator }, StringSplitOptions.RemoveEmptyEntries);

                // An empty search string fetches the whole account list for the membership check.
                var allAdUsers = await userService.GetUsersAdAsync(string.Empty);

                return autocompleteCurrentValues.All(user => allAdUsers.Contains(user));
            });
        }

        /// <summary>
        /// Delete user
        /// </summary>
        [AuthorizeRole(Models.RoleTypes.UserAdminRW, Models.RoleTypes.UserAdminDel)]
        [HttpPost]
        public async Task<ActionResult> DeleteUser(int id)
        {
            // Deletes one user; the second lambda chooses the error text shown when deletion
            // throws.
            return await JsonResultAction(async () =>
            {
                await userService.DeleteUserAsync(id);
                return SuccessfullOperation(Resources.Resources.Users_Removal_Message);

            }, (exception) =>
            {
                // Server exceptions are checked for a known reference conflict; any other
                // exception gets the generic removal error.
                if (exception is VelvodexServerException)
                {
                    return GetMessageForDbExceptionConflict(exception);
                }
                return Resources.Resources.Users_RemovalError_Message;
            });
        }

        /// <summary>
        /// Picks a more specific removal message when the server error text reports a reference
        /// conflict. Example: a message naming a REFERENCE conflict on FK_Locations_InternalNumbers
        /// and InternalNumberIDForUndeliverableCalls matches, case-insensitively, and the
        /// location-specific message is returned. Anything else gets the generic text.
        /// </summary>
        private string GetMessageForDbExceptionConflict(Exception velvodexException)
        {
            var velvodexExceptionMessage = velvodexException.Message;
            var match = new Regex("REFERENCE.*FK_Locations_InternalNumbers.*InternalNumberIDForUndeliverableCalls",
                    RegexOptions.IgnoreCase);
            var message = match.IsMatch(velvodexExceptionMessage)
                ? Resources.Resources.Users_RemovalError_Message_Location
                : Resources.Resources.Users_RemovalError_Message;
            return message;
        }

        /// <summary>
        ///     Create User Popup Action
        /// </summary>
        [AuthorizeRole(Models.RoleTypes.UserAdminRW)]
        public async Task<ActionResult> CreateUserPopup()
        {
            // Builds the create-user popup model; the popup posts back to CreateUser.
            return await this.PopupOpenAction<CreateTenantUserViewModel>(async () =>
            {
                // Default profile, rights and location ids come from the service and preselect the
                // popup's dropdowns.
                var defaultValues = await userService.GetUserDefaultValues();

                var viewModel = new CreateTenantUserViewModel
                {
                    UserProfileId = defaultValues.UserProfileId,
                    FeatureProfileId = defaultValues.FeatureProfileId,
                    CallingRightsId = defaultValues.CallingRightsId,
                    LocationId = defaultValues.LocationId,
                    CanEditUserProfile = true,
                    IsUserAdministrator = ManagementSession.HasAnyRoles(Models.RoleTypes.UserAdminRW, Models.RoleTypes.UserAdminRO)
                };

                // Must run after the defaults are set, since it looks up the administrative
                // profile matching UserProfileId to check its security level.
                await SetUserValuesLists(viewModel);
                await numbersService.PopulateNextFreeNumber(viewModel);
                // Depends on the view model already holding its login-credentials domain prefix,
                // which is combined with the system tenant domain.
                await PopulateTenantDomain(viewModel);
                await SetWelcomeEmailTabAvailability(viewModel);
                
                return viewModel;
            },
            actionName: nameof(CreateUser),
            errorMessage: string.Format(Resources.Resources.Common_UnsuccessfullOpen, Resources.Resources.Common_Popup),
            popupActionName: nameof(CreateUserPopup));
        }

        /// <summary>
        /// Tenant domain = credentials' DomainPrefix followed by the tenant domain from the system
        /// login settings; the two are concatenated with nothing between them.
        /// </summary>
        private async Task PopulateTenantDomain(BaseUserViewModel userViewModel)
        {
            SystemSettings systemSettings = await systemSettingsService.GetSystemSettings();
            userViewModel.IpPbxLoginCredentials.TenantDomain = userViewModel.IpPbxLoginCredentials.DomainPrefix + systemSettings.LoginSettings.TenantDomain;
        }

        /// <summary>
        /// The welcome-email tab is offered for every mail mode except Off.
        /// </summary>
        private async Task SetWelcomeEmailTabAvailability(CreateTenantUserViewModel model)
        {
            SmtpSettings smtpSettings = await systemSettingsService.GetSmtpSettings();
            model.WelcomeEmailTabAvailable = smtpSettings.MailMode != MailMode.Off;
        }

        /// <summary>
        ///     Create User
        /// </summary>
        [AuthorizeRole(Models.RoleTypes.UserAdminRW)]
        [HttpPost]
        public async Task<ActionResult> CreateUser(CreateTenantUserViewModel model)
        {
            logger.LogMethodEnter(nameof(CreateUser));
            try
            {
                var createUserModel = mapper.Map<CreateUserModel>(model);
                await userService.CreateUserAsync(createUserModel);

                logger.LogMethodLeaving(nameof(CreateUser));
                return SuccessfullOperation(string.Format(Resources.Resources.Common_SuccessfullyCreated, Resources.Resources.Users_User, model.DisplayName));
            }
            catch (Exception exception)
            {
                logger.Error($"Error encountered in {nameof(CreateUser)}", exception);
                // Failures are turned into a warning or error result rather than rethrown, so the
                // popup always receives a JSON answer.
                return GetCreateUserErrorResult(exception, model.DisplayName);
            }
        }

        /// <summary>
        /// Known welcome-email or certified-phone status codes give a warning naming the user. Any
        /// other failure goes through CreateUserErrorHandler, which turns the exception message
        /// into a conflict message for the error result.
        /// </summary>
        private ActionResult GetCreateUserErrorResult(Exception ex, string userName)
        {
            var partialMessage = GetCreateUserPartialErrorMessage(ex, userName);
            if (!string.IsNullOrEmpty(partialMessage))
            {
                return WarningResult(partialMessage);
            }
            var errorCreateUser = new CreateUserErrorHandler().GetConflictMessage(ex.Message);

            return ErrorResult(errorCreateUser);
        }

        /// <summary>
        /// Returns an empty string unless the exception is a VelvodexServerException with one of
        /// the two status codes above; the empty result is what sends the caller down the error
        /// path.
        /// </summary>
        private string GetCreateUserPartialErrorMessage(Exception exception, string userName)
        {
            string result = string.Empty;

            if(exception is VelvodexServerException velvodexServerException)
            {
                switch (velvodexServerException.StatusCode)
                {
                    case WelcomeEmailErrorStatusCode:
                        result = string.Format(Resources.Resources.CreateUser_WelcomeEmail_Error, userName);
                        break;
                    case CertifiedPhoneErrorStatusCode:
                        result = string.Format(Resources.Resources.CreateUser_AddCertifiedPhone_Error, userName);
                        break;
                }
            }

            return result;
        }

        /// <summary>
        /// The value arrives URL-encoded from the validator and is decoded before the uniqueness
        /// check; id is passed on along with it.
        /// </summary>
        public async Task<ActionResult> IsUniqueEmail(string email, int? id)
        {
            return await ValidationAction(async () =>
            {
                var decodedParameter = HttpUtility.UrlDecode(email);
                return await userService.IsUniqueEmail(id, decodedParameter);
            });
        }

        public async Task<ActionResult> IsUniqueDisplayName(string displayName, int? id)
        {
            return await ValidationAction(async () =>
            {
                var decodedParameter = HttpUtility.UrlDecode(displayName);
                return await userService.IsUniqueDisplayName(id, decodedParameter);
            });
        }

        public async Task<ActionResult> IsUniqueLogin(string login, int? id)
        {
            return await ValidationAction(async () =>
            {
                var decodedParameter = HttpUtility.UrlDecode(login);
                return await userService.IsUniqueLogin(id, decodedParameter);
            });
        }

        public async Task<ActionResult> IsUniqueSipUserId(string userId, int? id)
        {
            return await ValidationAction(async () =>
            {
                var decodedParameter = HttpUtility.UrlDecode(userId);
                return await userService.IsUniqueSipUserName(id, decodedParameter);
            });
        }

        /// <summary>
        /// Unlike the other validators this takes no id argument and checks the PIN against the
        /// user selected in the session.
        /// </summary>
        public async Task<ActionResult> IsUniqueUserPin(string userPin)
        {
            return await ValidationAction(async () =>
            {
                var selectedUserId = ManagementSession.SelectedUserId;
                var decodedParameter = HttpUtility.UrlDecode(userPin);

                return await userService.IsUserPinUnique(selectedUserId, decodedParameter);
            });
        }

        /// <summary>
        /// Asks the service for the next free phone PIN and returns it as the success payload; a
        /// failure gives a fixed PIN error message.
        /// </summary>
        [AuthorizeRole(Models.RoleTypes.UserAdminRW)]
        public async Task<ActionResult> GetNextAvailableVelvodexPhonePin()
        {
            return await JsonResultAction(async () =>
            {
                var newPin = await userService.GetNextAvailableVelvodexPhonePin();
                return SuccessfullOperation(newPin);

            },
            exception => Resources.Resources.VelvodexPhoneTab_CreatePinError);
        }

        /// <summary>
        /// Delete bulk of users
        /// </summary>
        /// <param name="ids"> List of local users ids </param>
        [HttpPost]
        [AuthorizeRole(Models.RoleTypes.UserAdminRW, Models.RoleTypes.UserAdminDel)]
        public async Task<ActionResult> DeleteBulkUsers(List<int> ids)
        {
            return await JsonResultAction(async () =>
            {
                if (ids == null || ids.Count == 0)
                {
                    logger.LogMethodLeaving(nameof(DeleteBulkUsers));
                    return SuccessfullOperation(Resources.Resources.Users_BulkRemoval_NoUsersWereDeleted);
                }

                await userService.DeleteUsersAsync(ids);

                return SuccessfullOperation(Resources.Resources.Users_BulkRemoval_Message);

            }, exception => Resources.Resources.Users_BulkRemoval_Error);
        }

        /// <summary>
        /// Builds the edit page for the selected user, in editable or read-only form depending on
        /// the rights worked out below.
        /// </summary>
        [AuthorizeRole(Models.RoleTypes.UserAdminRO, Models.RoleTypes.UserAdminRW, Models.RoleTypes.UserSelf)]
        public async Task<ActionResult> EditUser()
        {
            logger.LogMethodEnter(nameof(EditUser));

            try
            {
                // Which service call loads the user depends on whether the session has an
                // administrator role.
                var userInfo = await GetUserInfoFromSession();
                var userEditModel = mapper.Map<EditUserViewModel>(userInfo);

                // Order matters: SetEditUserRights assigns CanEditUserProfile outright, and
                // SetUserValuesLists then narrows it with &=, so swapping them would drop the
                // security-level check.
                await SetFunctionalPermissions(userEditModel, userInfo);
                SetEditUserRights(userEditModel);

                // Dropdown lists, remote-connector data and the tenant domain are loaded only when
                // the user can be edited; read-only views skip those service calls.
                if (userEditModel.CanEditUser)
                {
                    await SetUserValuesLists(userEditModel);
                    await PopulateRemoteConnectorInfo(userEditModel);
                    await PopulateTenantDomain(userEditModel);
                }

                string actionName = userEditModel.CanEditUser
                    ? string.Format(Resources.Resources.EditUser_HeaderText, userEditModel.DisplayName)
                    : string.Format(Resources.Resources.ReadOnlyUserDetails_HeaderText, userEditModel.DisplayName);

                var result = CreateView(userEditModel, actionName, nameof(EditUser));
                logger.LogMethodLeaving(nameof(EditUser));
                return result;
            }
            catch (Exception exception)
            {
                logger.Error($"Failed {nameof(EditUser)}", exception);
                // The exception is logged and rethrown, so the failure is left to the framework's
                // error handling rather than a JSON response.
                throw;
            }
        }

        /// <summary>
        /// Administrators (UserAdminRO or UserAdminRW) load the selected user with GetUserById;
        /// other sessions use GetFullUserInformation. Both use SelectedUserId from the session.
        /// </summary>
        private async Task<User> GetUserInfoFromSession()
        {
            User userInfo;
            if (ManagementSession.HasAnyRoles(Models.RoleTypes.UserAdminRO, Models.RoleTypes.UserAdminRW))
            {
                userInfo = await userService.GetUserById(ManagementSession.SelectedUserId);
            }
            else
            {
                userInfo = await userService.GetFullUserInformation(ManagementSession.SelectedUserId);
            }
            return userInfo;
        }

        /// <summary>
        /// Fills the profile, calling-rights and location lists, then restricts CanEditUserProfile
        /// by the security level of the user's current administrative profile.
        /// </summary>
        private async Task SetUserValuesLists(BaseUserViewModel viewModel)
        {
            UserValuesLists userValuesLists = await userService.GetUserValuesLists();
            IEnumerable<AdminProfileInfo> adminProfileInfos = await userService.GetAdministrativeProfiles();

            viewModel.FeatureProfiles = userValuesLists.FeatureProfiles;
            viewModel.CallingRights = userValuesLists.CallingRightsProfiles;
            viewModel.Locations = userValuesLists.Locations;
            viewModel.UserProfiles = GetAvailableUserProfiles(adminProfileInfos);

            var currentAdminProfile = adminProfileInfos.FirstOrDefault(profile => profile.Id == viewModel.UserProfileId);
            // When the user's profile id is not among the administrative profiles, level 0 is
            // used, which any security-admin role from level 0 to 6 satisfies.
            var userAdminProfile = currentAdminProfile != null ? currentAdminProfile.RequiredSecurityLevel : 0;

            viewModel.CanEditUserProfile &= HasRequiredSecurityLevelAccess(userAdminProfile);
        }

        private async Task SetFunctionalPermissions(EditUserViewModel viewModel, User userInfo)
        {
            // Permissions already on the loaded user are used; only when that is null are they
            // fetched separately by user id.
            var functionalPermissions = userInfo.FunctionalPermissions ?? await userService.GetUserFunctionalPermissions(userInfo.UserId);
            viewModel.FunctionalPermissions = functionalPermissions.Select(fp => new FunctionalPermissionViewModel(fp)).ToList();
        }

        private async Task PopulateRemoteConnectorInfo(EditUserViewModel viewModel)
        {
            var remoteConnectorInfo = await remoteConnectorService.GetRemoteConnectorInfo(ManagementSession.SelectedUserId);

            viewModel.RemoteConnector = mapper.Map<RemoteConnectorViewModel>(remoteConnectorInfo);
        }

        /// <summary>
        /// Sets the post routes, add-on feature actions, relationships tab and profile-edit rights
        /// for the edit page.
        /// </summary>
        private void SetEditUserRights(EditUserViewModel userEditModel)
        {
            userEditModel.IsVelvodexOnContext = ManagementSession.InstallationType == InstallationTypes.VelvodexOn;
            userEditModel.EditAction = HttpPostActionInfo(nameof(EditUser));
            userEditModel.NonAdminEditAction = HttpPostActionInfo(nameof(EditNonAdminUser));
            userEditModel.AddCertificatePasswordAction = HttpGetActionInfo(nameof(AddRootCertificatePassword));

            SetUserAddOnFeatureRights(userEditModel);

            SetRelationshipsActions<UserRelationshipsController>(userEditModel);
            // Without access to the editable relationships controller, the tab is pointed at the
            // read-only relationships controller instead.
            if (!userEditModel.GetRelationshipsAction.HasAccess)
            {
                userEditModel.GetRelationshipsAction.Controller = GetControllerName<ReadOnlyUsersRelationshipsController>();
            }

            // Only UserAdminRO sets IsUserAdministrator here, unlike CreateUserPopup, which also
            // accepts UserAdminRW.
            userEditModel.IsUserAdministrator = ManagementSession.HasAnyRoles(Models.RoleTypes.UserAdminRO);
            // Profile editing is refused when the edited user is the signed-in user, even if the
            // user is otherwise editable.
            userEditModel.CanEditUserProfile = userEditModel.CanEditUser && !(userEditModel.Id == ManagementSession.UserId);
        }

        private void SetUserAddOnFeatureRights(EditUserViewModel userEditModel)
        {
            // Add-on feature actions are built only for cloud-licensed installations; other
            // installation types leave AddOnFeatures as mapped.
            if (ManagementSession.InstallationType == InstallationTypes.CloudLicensed)
            {
                string controllerName = GetControllerName<UserLicensingController>();
                userEditModel.AddOnFeatures = new UserAddOnFeaturesViewModel
                {
                    ReadAction = HttpGetActionInfo("GetUserAddOnFeatures", controllerName),
                    AssignFeatureAction = HttpPostActionInfo("AssignAddOnFeatures", controllerName),
                    RetainActionInfo = HttpPostActionInfo("RetainAddOnFeature", controllerName),
                    OpenAssignPopupAction = HttpGetActionInfo("AssignAddOnFeaturePopup", controllerName),
                    HasAvailableFeaturesAction = HttpGetActionInfo("HasAvailableAddOnFeatures", controllerName)
                };
            }
        }

        /// <summary>
        /// Only profiles whose required security level the session satisfies are offered in the
        /// dropdown.
        /// </summary>
        private IEnumerable<AdministrationProfileViewModel> GetAvailableUserProfiles(IEnumerable<AdminProfileInfo> adminProfiles)
        {
            return adminProfiles
                .Where(profile => HasRequiredSecurityLevelAccess(profile.RequiredSecurityLevel))
                .Select(profile => mapper.Map<AdministrationProfileViewModel>(profile))
                .ToArray();
        }

        /// <summary>
        /// Builds the role names for the required level through 6 and checks whether the session
        /// holds any of them. Example: required level 4 gives the names for levels 4, 5 and 6, so a
        /// level 5 admin passes and a level 3 admin fails. A required level above 6 builds no
        /// names.
        /// </summary>
        private bool HasRequiredSecurityLevelAccess(int requiredSecurityLevel)
        {
            var allowedRolesList = new List<string>();

            for (int securityAdminLevel = requiredSecurityLevel; securityAdminLevel <= 6; securityAdminLevel++)
            {
                allowedRolesList.Add($"{Models.RoleTypes.SecurityAdminLevel}{securityAdminLevel}");
            }

            return ManagementSession.HasAnyRoles(allowedRolesList.ToArray());
        }

        /// <summary>
        ///     Update user Action
        /// </summary>     
        [HttpPost]
        [ValidateAntiForgeryToken]
        [AuthorizeRole(Models.RoleTypes.UserAdminRW)]
        public async Task<ActionResult> EditUser(EditUserViewModel model)
        {
            // Saves the selected user; the error lambda passes the exception message to
            // EditUserErrorHandler to produce a conflict message.
            return await JsonResultAction(
               async () =>
               {
                   // The session user loader is handed over as a lambda, so GetUpdateModel decides
                   // when, or whether, to load the stored user.
                   var user = await GetUpdateModel(model, () => GetUserInfoFromSession());
                   await userService.UpdateUser(user);
                   // Renaming oneself under a non-UPN login forces a log-off. The check is that
                   // the selected name equals the signed-in display name, and the new name differs
                   // from it. Example: signed in as "Ann", editing "Ann" and saving "Anna" returns
                   // a redirect to Account/LogOff instead of updating the session.
                   if (!string.IsNullOrEmpty(model.DisplayName)
                    && ManagementSession.SelectedUsername.Equals(ManagementSession.UserDisplayName)
                    && !ManagementSession.UserDisplayName.Equals(model.DisplayName)
                    && !ManagementSession.IsUpnLogin)
                   {
                       string redirectUrl = GetActionUrl("LogOff", "Account");
                       logger.LogMethodLeaving(nameof(EditUser));
                       return SuccessWithRedirect(Resources.Resources.Common_ConfirmRedirectToLogin_Message, redirectUrl);
                   }
                   // Reached only when no redirect was returned, so the session keeps the user
                   // details just saved.
                   UpdateSessionUserInfo(user);

                   return SuccessfullOperation(string.Format(Resources.Resources.Common_SuccessfullyEdited, Resources.Resources.Users_User, user.Name));
               },
               (exception) => new EditUserErrorHandler().GetConflictMessage(exception.Message));
        }

        /// <summary>
        /// Self-service save: only the default media encryption type from the posted model is
        /// applied, for the user selected in the session.
        /// </summary>
        [HttpPost]
        [ValidateAntiForgeryToken]
        [AuthorizeRole(Models.RoleTypes.UserAdminRW, Models.RoleTypes.UserSelf)]
        public async Task<ActionResult> EditNonAdminUser(EditUserViewModel model)
        {
            return await JsonResultAction(
                async () =>
                {
                    // The stored user is loaded only for its name in the success message; the rest
                    // of the posted model is ignored.
                    var user = await userService.GetFullUserInformation(ManagementSession.SelectedUserId);

                    await userService.SetEncryptionTypeForReadOnlyUser(ManagementSession.SelectedUserId, (int)model.CallConfiguration.DefaultMediaEncryptionType);
                    return SuccessfullOperation(string.Format(Resources.Resources.Common_SuccessfullyEdited, Resources.Resources.Users_User, user.Name));
                },
                (exception) => string.Format(Resources.Resources.Common_UnsuccessfullEdit, Resources.Resources.Users_User));
        }

        /// <summary>
        ///     AddCertificatePassword view action
        /// </summary>     
        [AuthorizeRole(Models.RoleTypes.UserAdminRW)]
        public ActionResult AddRootCertificatePassword(int userId)
        {
            logger.LogMethodEnter(nameof(AddRootCertificatePassword));

            try
            {
                var clientCertificateViewModel = new ClientCertificateViewModel { UserId = userId };
                logger.LogMethodLeaving(nameof(AddRootCertificatePassword));

                return View("_RootCertificatePasswordContent", clientCertificateViewModel);
            }
            catch (Exception exception)
            {
                logger.Error(nameof(AddRootCertificatePassword), exception);

                return OpenPopupErrorResult(null);
            }
        }

        [HttpPost]
        [AuthorizeRole(Models.RoleTypes.UserAdminRW)]
        public async Task<ActionResult> SendWelcomeEmail(int userId)
        {
            return await JsonResultAction(
                async () =>
                {     
                    await userService.SendWelcomeEmail(userId);
                    return SuccessfullOperation(Resources.Resources.EditUser_SendWelcomeEmailSuccess);
                },
                (exception) => GetWelcomeEmailErrorMessage(exception));
        }

        private string GetWelcomeEmailErrorMessage(Exception exception)
        {
            // The "as" cast yields null for other exception types, and null never equals the
            // status code, so they fall through to the generic message.
            if ((exception as VelvodexServerException)?.StatusCode == WelcomeEmailErrorStatusCode)
                return Resources.Resources.EditUser_EmailServerUnset;

            return Resources.Resources.EditUser_SendWelcomeEmailError;
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        [AuthorizeRole(Models.RoleTypes.UserAdminRW)]
        public async Task<ActionResult> CreateClientCertificate(ClientCertificateViewModel clientCertificateViewModel)
        {
            return await JsonResultAction(
            async () =>
            {
                var certificateInfo = mapper.Map<ClientCertificateInfo>(clientCertificateViewModel);
                var result = await remoteConnectorService.CreateClientCertificateAsync(certificateInfo);
                return result ? SuccessfullOperation(Resources.Resources.RemoteConnector_Success) : ErrorResult(Resources.Resources.RemoteConnector_CannotCreateCertificate);
            },
            exception => {
                // A wrong password is logged as a warning and given its own message; every other
                // exception gets the generic certificate error.
                if (exception is InvalidCertificatePasswordException)
                {
                    logger.Warn("CreateClientCertificate - Certificate could not be create due to invalid password.");
                    return Resources.Resources.RemoteConnector_InvalidPassword;
                }

                return Resources.Resources.RemoteConnector_CannotCreateCertificate;
            });
        }

        /// <summary>
        /// Returns the remote connector's certificate thumbprint as JSON with an IsSuccessfull
        /// flag; GET is allowed for this response.
        /// </summary>
        public async Task<ActionResult> GetCertificateThumbprint(int userId)
        {
            return await JsonResultAction(
            async () =>
            {
                var remoteConnectorInfo = await remoteConnectorService.GetRemoteConnectorInfo(userId);
                return Json(new { IsSuccessfull = true, Thumbprint = remoteConnectorInfo.CertificateThumbprint }, JsonRequestBehavior.AllowGet);
            },
            exception => Resources.Resources.Common_ApplicationApiError);
        }
    }
}
