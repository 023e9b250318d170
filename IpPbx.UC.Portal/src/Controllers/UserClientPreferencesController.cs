/*
 * Shows and saves the client preferences of the user currently selected in the management session.
 * Index and SaveClientPreferences both take the user id from ManagementSession.SelectedUserId
 * rather than from the request, so a user must be selected in the session before either is called.
 * Preferences are read and written whole through IUsersService and mapped to and from the view
 * model with AutoMapper.
 */
using System;
using System.Threading.Tasks;
using System.Web.Mvc;
using AutoMapper;
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
using IpPbx.UC.ManagementAPI.Services;
using IpPbx.UC.Portal.Controllers.Attributes.Security;
using IpPbx.UC.Portal.Models.PageIndex;
using IpPbx.UC.Portal.Models.Users;
using IpPbx.UC.Portal.Resources;
using IpPbx.UC.Logging;

namespace IpPbx.UC.Portal.Controllers
{
    /// <summary>
    /// Read-only admins may open the page, while saving and the folder check below also require
    /// UserAdminRW or UserSelf.
    /// </summary>
    [VelvodexAuthorize]
    [AuthorizeRole("UserAdminRO", "UserAdminRW", "UserSelf")]
    public class UserClientPreferencesController : BaseController
    {
        private readonly IUsersService usersService;

        public UserClientPreferencesController(IUsersService usersService, IMapper mapper) : base(mapper)
        {
            this.usersService = usersService;
        }

        public async Task<ActionResult> Index(string tab)
        {
            logger.LogMethodEnter(nameof(Index));

            var clientPreferences = await usersService.GetClientPreferences(ManagementSession.SelectedUserId);

            var viewModel = mapper.Map<UserClientPreferencesViewModel>(clientPreferences);

            viewModel.SaveClientPreferencesAction = HttpPostActionInfo(nameof(SaveClientPreferences));
            viewModel.SelectedTab = EnsureTab(tab, ClientPreferencesTabs.General);

            // The title resource is a format string, and the selected username fills its
            // placeholder.
            var headerText = String.Format(Resources.Resources.ClientPreference_User_Title, ManagementSession.SelectedUsername);
            var result = CreateView(viewModel, headerText, "UserClientPreferences");

            logger.LogMethodLeaving(nameof(Index));

            return result;
        }

        [AuthorizeRole("UserAdminRW", "UserSelf")]
        [HttpPost]
        public async Task<ActionResult> SaveClientPreferences(UserClientPreferencesViewModel model)
        {
            logger.LogMethodEnter(nameof(SaveClientPreferences));

            try
            {
                // The id is read from the session again at save time. The posted form does not
                // supply it, so a different selection made meanwhile in the same session would
                // receive these preferences.
                var userId = ManagementSession.SelectedUserId;
                var clientPreferences = mapper.Map<ClientPreferences>(model);
                await usersService.UpdateClientPreferences(userId, clientPreferences);

                logger.LogMethodLeaving(nameof(SaveClientPreferences));

                // Both messages use generic resources. Users_User fills the entity placeholder,
                // and on success the username fills the second one.
                return SuccessfullOperation(string.Format(Resources.Resources.Common_SuccessfullyEdited, Resources.Resources.Users_User, ManagementSession.SelectedUsername));
            }
            catch (Exception e)
            {
                logger.Error(nameof(SaveClientPreferences), e);
                return ErrorResult(string.Format(Resources.Resources.Common_UnsuccessfullEdit, Resources.Resources.Users_User));
            }
        }

        [AuthorizeRole("UserAdminRW", "UserSelf")]
        [HttpPost]
        public ActionResult IsFilePathValid(string recordedCallsFolder)
        {
            // Only the recorded-calls folder is checked. CheckFilePath runs inside
            // ValidationAction, which also receives the action name.
            return ValidationAction(() => CheckFilePath(recordedCallsFolder), nameof(IsFilePathValid));
        }

        private static readonly ILogger logger = LogManager.GetLogger(typeof(UserClientPreferencesController));
    }
}
