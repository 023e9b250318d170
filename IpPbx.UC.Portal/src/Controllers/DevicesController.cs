/*
 * Serves the portal's devices area. Index builds a landing page with links to the desk phone and
 * DECT device pages, and records whether the current user may open each one. GetUserDevices builds
 * a combined page for the user selected in the management session. It does not repeat the desk
 * phone and DECT logic. Instead it resolves those two controllers from the dependency resolver,
 * attaches the current request to them and asks each for its page view model. It then adds the
 * selected user's phone credentials, and a warning when no PIN is set.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Web.Mvc;
using AutoMapper;
using IpPbx.UC.ManagementAPI.Client;
using IpPbx.UC.ManagementAPI.Client.Models.IpPbx.Configuration.Model.Entities;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Services;
using IpPbx.UC.Portal.Controllers.Attributes.Security;
using IpPbx.UC.Portal.Models.DeskPhones;
using IpPbx.UC.Portal.Models.Devices;
using IpPbx.UC.Portal.Models.Users;
using IpPbx.UC.Portal.Resources;

namespace IpPbx.UC.Portal.Controllers
{
    [VelvodexAuthorize]
    [AuthorizeRole("UserAdminRW", "UserAdminRO", "UserSelf", "ServerPropertyAdminRW")]
    public class DevicesController : BaseController
    {
        private readonly IUsersService usersService;

        #region Constructor

        public DevicesController(IMapper mapper, IUsersService usersService)
            : base(mapper)
        {
            this.usersService = usersService;
        }

        #endregion

        [HttpGet]
        public ActionResult Index()
        {
            logger.LogMethodEnter();

            // Both links use an action named Index and differ only in the controller. The
            // HasAccess flags come from the same action infos, so the page knows which of the two
            // links the user may open.
            var viewModel = CreateView(new DevicesPageViewModel
            {
                DeskPhonesActionInfo = HttpGetActionInfo(nameof(DeskPhonesController.Index), GetControllerName<DeskPhonesController>()),
                DECTDevicesActionInfo = HttpGetActionInfo(nameof(DeskPhonesController.Index), GetControllerName<DectDevicesController>()),
                HasAccessToDeskPhones = HttpGetActionInfo(nameof(DeskPhonesController.Index), GetControllerName<DeskPhonesController>()).HasAccess,
                HasAccessToDECTDevices = HttpGetActionInfo(nameof(DeskPhonesController.Index), GetControllerName<DectDevicesController>()).HasAccess,
            }, Resources.Resources.Devices_Title, "Devices");
            
            logger.LogMethodLeaving();
            return viewModel;
        }

        [HttpGet]
        public async Task<ActionResult> GetUserDevices()
        {
            // The work runs inside the base class's ViewRetrieveAction, which receives this
            // method's name together with the delegate.
            return await ViewRetrieveAction(async () =>
            {
                var deskPhonesController = DependencyResolver.Current.GetService<DeskPhonesController>();
                // A controller taken from the resolver has no ControllerContext until one is
                // assigned. Giving it this request's context lets its helpers build action links
                // and read the request as if it were handling it.
                deskPhonesController.ControllerContext = new ControllerContext(Request.RequestContext, deskPhonesController);
                
                var dectDevicesController = DependencyResolver.Current.GetService<DectDevicesController>();
                dectDevicesController.ControllerContext = new ControllerContext(Request.RequestContext, dectDevicesController);
                
                // Credentials are loaded for ManagementSession.SelectedUserId, the user being
                // managed, not the session's own login.
                var velvodexPhoneCredentials = await usersService.GetVelvodexPhoneCredentials(ManagementSession.SelectedUserId);
                // A null, empty or whitespace-only PIN produces the warning formatted with the
                // selected username. Any other PIN leaves the message empty.
                var userHasNoPinMessage = string.IsNullOrWhiteSpace(velvodexPhoneCredentials.VelvodexPhonePin) ? string.Format(Resources.Resources.DeskPhones_UserHasNoPin_Warning, ManagementSession.SelectedUsername) : string.Empty;
                var deskPhonesPageViewModel = deskPhonesController.GetDeskPhonesPageViewModel(Resources.Resources.DeskPhones_User_Description, nameof(DeskPhonesController.GetUserDeskPhones), ManagementSession.SelectedUserId);
                // Mapping does not supply the user id or the two action links, so they are set
                // afterwards. One posts updated credentials to the desk phones controller, and the
                // other fetches the next free PIN from the users controller.
                var velvodexPhoneCredentialsViewModel = Mapper.Map<EditVelvodexPhoneCredentialsViewModel>(velvodexPhoneCredentials);
                velvodexPhoneCredentialsViewModel.VelvodexPhoneUserId = ManagementSession.SelectedUserId;
                velvodexPhoneCredentialsViewModel.UpdateCredentialsAction = HttpPostActionInfo(nameof(DeskPhonesController.UpdateVelvodexPhoneCredentials), GetControllerName<DeskPhonesController>());
                velvodexPhoneCredentialsViewModel.NextAvailablePinAction = HttpGetActionInfo(nameof(UsersController.GetNextAvailableUserPin), GetControllerName<UsersController>());
                
                // The desk phone part combines the desk phones page model, the credentials and the
                // PIN warning. The DECT part comes straight from the DECT controller, scoped to
                // the same selected user.
                var viewModel = new UserDevicesPageViewModel
                {
                    DeskPhonesVm = new UserDeskPhonesViewModel
                    {
                        CertifiedPhonesModel = deskPhonesPageViewModel,
                        VelvodexPhoneCredentials = velvodexPhoneCredentialsViewModel,
                        UserPinWarningMessage = userHasNoPinMessage
                    },
                    DectHandsetsVm = dectDevicesController.GetDectHandsetsPageViewModel(Resources.Resources.DectHandsets_User_Description, nameof(DectDevicesController.GetUserDectHandsets), ManagementSession.SelectedUserId)
                };
                
                // The headline is formatted with the selected username, not with the title used by
                // Index.
                var viewTitle = string.Format(Resources.Resources.DeskPhones_User_Headline, ManagementSession.SelectedUsername);
                return CreateView(viewModel, viewTitle, "UserDevices");
            }, nameof(GetUserDevices));
        }

        #region Private members

        /// <summary>
        /// One logger is shared by every instance of this controller.
        /// </summary>
        private static readonly Logging.ILogger logger = Logging.LogManager.GetLogger(typeof(DevicesController));

        #endregion
    }
}
