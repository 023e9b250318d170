/*
 * Shows and saves the call switches of the user picked in the management session. Index loads that
 * user's call properties, maps them to UserSwitchesViewModel and renders the page with a save
 * action attached. SaveSwitches maps the posted model back to CallProperties and writes it for the
 * session user. In both actions the user id comes from ManagementSession.SelectedUserId, not from
 * the request.
 */
using AutoMapper;
using IpPbx.UC.Logging;
using IpPbx.UC.ManagementAPI.Services;
using IpPbx.UC.Portal.Controllers.Attributes.Security;
using IpPbx.UC.Portal.Models.Users;
using IpPbx.UC.Portal.Resources;
using System;
using System.Threading.Tasks;
using System.Web.Mvc;

namespace IpPbx.UC.Portal.Controllers
{
    [VelvodexAuthorize]
    [AuthorizeRole("UserAdminRO", "UserAdminRW", "UserSelf")]
    public class SwitchesController : BaseController
    {
        private static readonly ILogger logger = LogManager.GetLogger(typeof(SwitchesController));

        private readonly IUsersService usersService;

        public SwitchesController(IUsersService usersService, IMapper mapper) : base(mapper)
        {
            this.usersService = usersService;
        }

        /// <summary>
        /// Index has no try/catch, so a failing GetCallProperties call propagates out of the
        /// action.
        /// </summary>
        public async Task<ActionResult> Index()
        {
            logger.LogMethodEnter("Index");

            int userId = ManagementSession.SelectedUserId;
            var userCallProperties = await usersService.GetCallProperties(userId);

            var viewModel = mapper.Map<UserSwitchesViewModel>(userCallProperties);
            // The save action is named by string literal, so renaming SaveSwitches means changing
            // this literal too.
            viewModel.SaveSwitchesAction = HttpPostActionInfo(action: "SaveSwitches");

            string headlineText = string.Format(Resources.Resources.UserSwitches_HeaderText, ManagementSession.SelectedUsername);

            var result = CreateView(viewModel, headlineText: headlineText, mainPage: "Switches");
            logger.LogMethodLeaving("Index");

            return result;
        }

        /// <summary>
        /// UserAdminRO is not in this list, although the class-level list includes it for Index.
        /// </summary>
        [AuthorizeRole("UserAdminRW", "UserSelf")]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public async Task<ActionResult> SaveSwitches(UserSwitchesViewModel model)
        {
            logger.LogMethodEnter("SaveSwitches");

            try
            {
                // The user id is read from the session again on save, so the switches are written
                // for whichever user is selected when the form is posted.
                int userId = ManagementSession.SelectedUserId;
                var userCallProperties = mapper.Map<IpPbx.UC.ManagementAPI.Client.Models.UserDomain.CallProperties>(model);
                await usersService.UpdateCallProperties(userId, userCallProperties);

                logger.LogMethodLeaving("SaveSwitches");
                // The success text names the session's selected user, not a value from the posted
                // model.
                return SuccessfullOperation(string.Format(Resources.Resources.Common_SuccessfullyEdited, Resources.Resources.Users_User, ManagementSession.SelectedUsername));
            }
            catch (Exception ex)
            {
                logger.Error("SaveSwitches", ex);
                return ErrorResult(string.Format(Resources.Resources.Common_UnsuccessfullEdit, Resources.Resources.Users_User));
            }
        }
    }
}
