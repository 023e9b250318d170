/*
 * Renders the portal home page and a server availability check. Index reads the management session
 * once: admin-role users get tenant home info with shortcuts to creating and listing users and
 * desk phones, while others get the home screen info of the session's selected user together with
 * that user's internal and public numbers. ServerAvailable just answers true to a GET.
 */
using IpPbx.UC.Logging;
using IpPbx.UC.ManagementAPI.Services;
using IpPbx.UC.Portal.Controllers.Attributes.Security;
using IpPbx.UC.Portal.Models.Home;
using IpPbx.UC.Portal.Resources;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Web.Mvc;

namespace IpPbx.UC.Portal.Controllers
{
    /// <summary>
    /// Session state is required because Index reads the management session.
    /// </summary>
    [VelvodexAuthorize]
    [AuthorizeRole("UserSelf")]
    [SessionState(System.Web.SessionState.SessionStateBehavior.Required)]
    public class HomeController : BaseController
    {
        private readonly IUsersService userService;
        private static readonly ILogger logger = LogManager.GetLogger(typeof(HomeController));

        public HomeController(
            AutoMapper.IMapper mapper,
            IUsersService userService) : base(mapper)
        {
            this.userService = userService;
        }

        /// <summary>
        /// At action level either SecurityAdminLevel6 or UserSelf passes, alongside the class-level
        /// checks.
        /// </summary>
        [AuthorizeRole("SecurityAdminLevel6", "UserSelf")]
        public async Task<ActionResult> Index()
        {
            try
            {
                logger.LogMethodEnter(nameof(Index));
                ActionResult result;
                // The session gives the display name for the headline and either feeds the admin
                // lookup or supplies the selected user id.
                var managementSession = ManagementSession;
                var headline = string.Format(Resources.Resources.Home_Welcome, managementSession.UserDisplayName);
                // The role check picks both the data loaded and the view rendered: "Index" for
                // admins, "IndexNoAdmin" for others.
                if (IsLoggedInUserAdminRole())
                {
                    var cloudHomeInfo = await userService.GetUserAdminHomeInfo(managementSession);
                    var homeModel = new HomeViewModel()
                    {
                        HomeInfo = mapper.Map<List<UserAdminHomeInfoViewModel>>(cloudHomeInfo),
                        CreateUserAction = HttpGetActionInfo(controllerActionName: "CreateUserPopup",
                                                             controllerName: "Users"),
                        SelectUserAction = HttpGetActionInfo(controllerActionName: "Index",
                                                             controllerName: "Users"),
                        CreateDeskPhoneUserAction = HttpGetActionInfo(controllerActionName: "CreateDeskPhonePopup",
                                                                      controllerName: "DeskPhones"),
                        SelectDeskPhoneUserAction = HttpGetActionInfo(controllerActionName: "Index",
                                                                      controllerName: "DeskPhones"),
                    };
                    result = CreateView(homeModel, headline, "Index");
                }
                else
                {
                    var userId = managementSession.SelectedUserId;
                    var userNumbersMappings = await userService.GetNumbersService().GetNumbersAsync(userId);
                    // The number mappings are flattened into two plain string lists that are set
                    // on the mapped model.
                    GetNoAdminNumbers(userNumbersMappings, out List<string> internalNumbers, out List<string> publicNumbers);
                    var cloudHomeInfo = await userService.GetUserHomeScreenInfo(userId);

                    var homeModel = mapper.Map<NoAdminHomeViewModel>(cloudHomeInfo);
                    homeModel.UserInternalNumbers = internalNumbers;
                    homeModel.UserPublicNumbers = publicNumbers;
                    result = CreateView(homeModel, headline, "IndexNoAdmin");
                }
                logger.LogMethodLeaving(nameof(Index));
                return result;
            }
            catch (System.Exception ex)
            {
                logger.Error("Home Index", ex);
                throw;
            }
        }

        /// <summary>
        /// Each mapping adds its one internal number and all of its public numbers, e.g. two
        /// mappings with two and zero public numbers give two internal and two public entries.
        /// </summary>
        private void GetNoAdminNumbers(IEnumerable<ManagementAPI.Client.Models.TenantDomain.NumberMapping> userNumberMappings,
                                       out List<string> internalNumbers, out List<string> publicNumbers)
        {
            publicNumbers = new List<string>();
            internalNumbers = new List<string>();
            foreach (var mapping in userNumberMappings)
            {
                internalNumbers.Add(mapping.InternalNumber);
                publicNumbers.AddRange(mapping.PublicNumbers.ToList());
            }
        }

#pragma warning disable CA1822 // Mark members as static
        [HttpGet]
        public JsonResult ServerAvailable()
#pragma warning restore CA1822 // Mark members as static
        {
            return Json(true, JsonRequestBehavior.AllowGet);
        }
    }
}
