/*
 * Shows and saves the tenant's technical contact settings. Index reads the current technical
 * contact, its configuration and the user list from the services, then assembles a two-tab page.
 * One tab holds partner information mapped from the reseller contact. The other is the technical
 * contact tab, prefilled with the contact's details and, when a user with the contact's name
 * exists, that user's id. PostTechnicalContact maps the posted tab back to a configuration and
 * saves it. GetTechnicalContact returns the current contact as JSON.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Web.Mvc;
using AutoMapper;
using IpPbx.UC.ManagementAPI.Services;
using IpPbx.UC.Portal.Controllers.Attributes.Security;
using IpPbx.UC.Portal.Models.GeneralSettings;
using IpPbx.UC.Portal.Resources;

namespace IpPbx.UC.Portal.Controllers
{
    [VelvodexAuthorize]
    [AuthorizeRole("FileAdminPrivateFiles")]
    public class TechnicalContactController : BaseController
    {     
        private readonly ITechnicalContactService technicalContactService;
        private readonly IUsersService userService;
        public TechnicalContactController(ITechnicalContactService technicalContactService, IUsersService userService, IMapper mapper) : base(mapper)
        {
            this.technicalContactService = technicalContactService;
            this.userService = userService;
        }

        [HttpGet]
        public async Task<ActionResult> Index()
        {
            logger.LogMethodEnter();
            try
            {
                var technicalContact = await technicalContactService.GetTechnicalContact();
                var contactConfig = await technicalContactService.GetTechnicalContactConfiguration();
                // Users are sorted by Name. OrderBy is deferred, so the sort runs when the view
                // enumerates Users.
                var users = (await userService.GetUsersAsync()).OrderBy(x => x.Name);

                var viewModel = new TechnicalContactPageViewModel
                {
                    PartnerInformationTabViewModel = Mapper.Map<PartnerInformationTabViewModel>(technicalContact.ResellerContact),
                    TechnicalContactTabViewModel = new TechnicalContactTabViewModel
                    {
                        Users = users,
                        SaveClientPreferencesAction = HttpPostActionInfo(nameof(PostTechnicalContact))
                    }
                };
                // If the mapping yields null, for example when there is no reseller contact, an
                // empty model is put in its place so the page always has a partner tab model.
                if (viewModel.PartnerInformationTabViewModel == null) viewModel.PartnerInformationTabViewModel = new PartnerInformationTabViewModel();
                // The contact is matched to a user by name only. When no user matches, UserId
                // stays unset while the other contact fields are still filled.
                var existingUser = await userService.GetUserByName(technicalContact.Name);
                if (existingUser != null)
                    viewModel.TechnicalContactTabViewModel.UserId = existingUser.UserID.ToString();
                viewModel.TechnicalContactTabViewModel.ContactName = technicalContact.Name;
                viewModel.TechnicalContactTabViewModel.Email = technicalContact.Email;
                viewModel.TechnicalContactTabViewModel.InternalNumber = technicalContact.InternalNumber;
                viewModel.TechnicalContactTabViewModel.PublicNumber = technicalContact.PublicNumber;
                // Type is read from the contact configuration, not from the contact itself.
                viewModel.TechnicalContactTabViewModel.Type = contactConfig.Type;

                var view = CreateView(viewModel, Resources.Resources.Navigation_GeneralSettings_TechnicalContact, "TechnicalContact");

                logger.LogMethodLeaving();
                return view;
            }
            catch (Exception ex)
            {
                // The error is logged and rethrown, so it reaches MVC's error handling rather than
                // becoming a JSON error result.
                logger.Error(nameof(TechnicalContactController) + nameof(Index), ex);
                throw;
            }
        }

        /// <summary>
        /// Saving requires ServerPropertyAdminRW in addition to the class-level
        /// FileAdminPrivateFiles role.
        /// </summary>
        [HttpPost]
        [ValidateAntiForgeryToken]
        [AuthorizeRole("ServerPropertyAdminRW")]
        public async Task<ActionResult> PostTechnicalContact(TechnicalContactTabViewModel model) =>
            await JsonResultAction(async () =>
                {
                    var viewModel = Mapper.Map<ManagementAPI.Client.Models.TenantDomain.TechnicalContactConfiguration>(model);
                    //Reset values based on type
                    if (viewModel.Type == ManagementAPI.Client.Models.TenantDomain.TechnicalContactConfigurationType.Partner)
                    {
                        viewModel.DirectContact = null;
                    }
                    await technicalContactService.PutTechnicalContactConfiguration(viewModel);
                    return SuccessfullOperation(Resources.Resources.TechnicalContact_Save_Successful);
                },
                Resources.Resources.TechnicalContact_Save_Unsuccessful, nameof(PostTechnicalContact));
        
        
        [HttpGet]
        public async Task<JsonResult> GetTechnicalContact()
        {
            // There is no try/catch or logging here, so exceptions propagate. AllowGet is needed
            // because MVC's Json result rejects GET requests by default.
            var technicalContact = await technicalContactService.GetTechnicalContact();
            return Json(technicalContact, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// One logger is shared by every instance of this controller.
        /// </summary>
        private static readonly Logging.ILogger logger = Logging.LogManager.GetLogger(typeof(TechnicalContactController));
    }
}
