/*
 * Serves the numbers page for the user selected in the management session and saves the edits made
 * from it. Index loads the CTI configuration and, for NumberAdminRW callers only, the fax
 * forwarding configuration. It maps both into one view model and attaches the action links before
 * rendering. The popup actions build small models for a fax forwarding e-mail entry or for picking
 * printers. The POST actions map view models back to API models and save them for the selected
 * user.
 */
using AutoMapper;
using IpPbx.UC.Logging;
using IpPbx.UC.ManagementAPI.Services;
using IpPbx.UC.Portal.Controllers.Attributes.Security;
using IpPbx.UC.Portal.Models.Shared;
using IpPbx.UC.Portal.Models.Users;
using IpPbx.UC.Portal.Resources;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Web.Mvc;


namespace IpPbx.UC.Portal.Controllers
{
    /// <summary>
    /// The class-level list also admits read-only and self-service roles, so each action here that
    /// saves or deletes data carries its own narrower AuthorizeRole attribute.
    /// </summary>
    [VelvodexAuthorize]
    [AuthorizeRole(Models.RoleTypes.NumberAdminRO, Models.RoleTypes.NumberAdminRW, Models.RoleTypes.UserAdminRW, Models.RoleTypes.UserSelf)]
    public class UserNumbersController : BasePrincipalNumbersController
    {
        /// <summary>
        /// Static, so one logger is shared by every instance of the controller.
        /// </summary>
        private static readonly ILogger logger = LogManager.GetLogger(typeof(UserNumbersController));

        private readonly IUserNumbersService userNumbersService;

        public UserNumbersController(
            IUserNumbersService userNumbersService, 
            INumbersService numbersService,
            IMapper mapper) : base(userNumbersService, numbersService, mapper)
        {
            // The same service also goes to the base class; this typed reference is what the CTI,
            // fax forwarding and printer calls below use.
            this.userNumbersService = userNumbersService;
        }

        public async Task<ActionResult> Index()
        {
            logger.LogMethodEnter(nameof(Index));
            try
            {
                var session = ManagementSession;
                // The page works on the user selected in the session, not on an id taken from the
                // request.
                var currentUserId = session.SelectedUserId;
                var isNumberAdminRW = session.HasAnyRoles(Models.RoleTypes.NumberAdminRW);

                // Not guarded locally: a failed CTI read reaches the outer catch, is logged and
                // rethrown, so the whole page fails, unlike the fax forwarding read below.
                var ctiConfig = await userNumbersService.GetCtiConfiguration(currentUserId);

                // Fax forwarding is fetched only for NumberAdminRW callers. For every other role,
                // and when the server cannot read it, it stays null, so the model carries no fax
                // forwarding section and the numbers still show.
                ManagementAPI.Client.Models.UserDomain.FaxForwardingConfiguration faxForwardConfig = null;
                try
                {
                    faxForwardConfig = isNumberAdminRW ? await userNumbersService.GetFaxForwardingConfigAsync(currentUserId) : null;
                }
                catch (Exception e)
                {
                    logger.Error(nameof(Index) + ": the fax forwarding could not be read", e);
                }
                // The CTI configuration is mapped as returned; if the mapping yields null, the
                // check further down skips attaching its save action.
                var model = new EditUserNumbersViewModel(session.SelectedUserId)
                {
                    CtiConfiguration = mapper.Map<Models.Users.CtiConfigurationViewModel>(ctiConfig),
                    FaxForwarding = faxForwardConfig != null ?
                    mapper.Map<FaxForwardingViewModel>(faxForwardConfig) : null
                };

                // Action links for the three number lists are attached before the view is created,
                // with this controller as the type argument.
                SetNumbersActions<UserNumbersController>(model.NumbersModel);
                SetNumbersActions<UserNumbersController>(model.FaxNumbersModel);
                SetAlternativeNumbersActions<UserNumbersController>(model.AlternativeNumbersModel);

                if (model.CtiConfiguration != null)
                {
                    SetCtiConfigurationActions(model.CtiConfiguration);
                }

                // The title is built from the selected user's name, not the caller's.
                var title = String.Format(Resources.Resources.UserNumbers_Title, session.SelectedUsername);
                var result = CreateView(model, title, "UserNumbers");

                logger.LogMethodLeaving(nameof(Index));
                return result;
            }
            catch (Exception e)
            {
                logger.Error(nameof(Index) + " method failed", e);
                throw;
            }
        }

        /// <summary>
        /// Only NumberAdminRW may save fax forwarding, which matches Index loading it for that role
        /// alone.
        /// </summary>
        [AuthorizeRole(Models.RoleTypes.NumberAdminRW)]
        [HttpPost]
        public async Task<ActionResult> UpdateFaxForwardingConfiguration(FaxForwardingViewModel model)
        {
            logger.LogMethodEnter(nameof(UpdateFaxForwardingConfiguration));
            try
            {
                var session = ManagementSession;
                var faxForwardingConfig = mapper.Map<ManagementAPI.Client.Models.UserDomain.FaxForwardingConfiguration>(model);

                // The target user is taken from the session, not from the posted model.
                await userNumbersService.UpdateFaxForwardingConfigAsync(session.SelectedUserId, faxForwardingConfig);

                var result = SuccessfullOperation(String.Format(Resources.Resources.FaxForwarding_SuccesfullyEdited, session.SelectedUsername));
                logger.LogMethodLeaving(nameof(UpdateFaxForwardingConfiguration));
                return result;
            }
            catch (Exception e)
            {
                // Unlike Index, failures here are not rethrown; they are logged and turned into an
                // error result naming the fax forwarding configuration.
                logger.Error("Failed " + nameof(UpdateFaxForwardingConfiguration), e);
                return ErrorResult(string.Format(
                    Resources.Resources.Common_UnsuccessfullEdit,
                    Resources.Resources.FaxForwarding_Configuration));
            }
        }

        [AuthorizeRole(Models.RoleTypes.NumberAdminRW)]
        public ActionResult EditFaxForwardingEmailPopup(FaxForwardingEmailViewModel model)
        {
            logger.LogMethodEnter(nameof(EditFaxForwardingEmailPopup));
            try
            {
                // Keeps the address the popup was opened with beside the editable EmailAddress.
                model.OriginalEmailAddress = model.EmailAddress;
                // A null or empty attachment type falls back to Tiff, so the popup opens with a
                // format selected.
                if (string.IsNullOrEmpty(model.AttachmentType))
                {
                    model.AttachmentType = FaxForwardingAttachmentTypes.Tiff;
                }
                var result = View("EditEmail", model);
                logger.LogMethodLeaving(nameof(EditFaxForwardingEmailPopup));
                return result;
            }
            catch (Exception e)
            {
                // Any failure while building the popup returns the popup error result instead of
                // throwing.
                logger.Error(nameof(EditFaxForwardingEmailPopup) + " failed", e);
                return OpenPopupErrorResult();
            }
        }

        [AuthorizeRole(Models.RoleTypes.NumberAdminRW)]
        public async Task<ActionResult> AddFaxForwardingPrinterPopup(int[] printerIds)
        {
            logger.LogMethodEnter(nameof(AddFaxForwardingPrinterPopup));
            try
            {
                // A missing printerIds parameter becomes an empty array, so the Contains filter
                // below works and every available printer is offered.
                printerIds = printerIds ?? new int[0];
                var availablePrinters = await userNumbersService.GetAvailablePrinters();
                // Printers whose ids were passed in are left out: with printers 1, 2 and 3
                // available and printerIds [2], the popup offers 1 and 3. Each remaining printer
                // is mapped to the same view model type as the container.
                var model = new FaxForwardingPrinterViewModel()
                {
                    AvailablePrinters = availablePrinters
                        .Where(p => !printerIds.Contains(p.PrinterId))
                        .Select(p => mapper.Map<FaxForwardingPrinterViewModel>(p))
                        .ToList()
                };

                var result = View("AddPrinter", model);
                logger.LogMethodLeaving(nameof(AddFaxForwardingPrinterPopup));
                return result;
            }
            catch (Exception e)
            {
                logger.Error(nameof(AddFaxForwardingPrinterPopup) + " failed", e);
                return OpenPopupErrorResult();
            }
        }

        /// <summary>
        /// Saving CTI settings needs UserAdminRW, while Index shows them to every class-level role.
        /// </summary>
        [AuthorizeRole(Models.RoleTypes.UserAdminRW)]
        [HttpPost]
        public async Task<ActionResult> UpdateCtiConfiguration(CtiConfigurationViewModel model)
        {
            logger.LogMethodEnter(nameof(UpdateCtiConfiguration));
            try
            {
                var session = ManagementSession;
                var ctiConfiguration = mapper.Map<ManagementAPI.Client.Models.UserDomain.CtiConfiguration>(model);

                // As with fax forwarding, the user to update comes from the session.
                await userNumbersService.UpdateCtiConfiguration(session.SelectedUserId, ctiConfiguration);

                var result = SuccessfullOperation(String.Format(Resources.Resources.CtiConfiguration_SuccesfullyEdited, session.SelectedUsername));
                logger.LogMethodLeaving(nameof(UpdateCtiConfiguration));
                return result;
            }
            catch (Exception e)
            {
                logger.Error("Failed " + nameof(UpdateCtiConfiguration), e);
                return ErrorResult(string.Format(
                    Resources.Resources.Common_UnsuccessfullEdit,
                    Resources.Resources.CtiConfiguration_Name));
            }
        }

        private void SetCtiConfigurationActions(Models.Users.CtiConfigurationViewModel model)
        {
            // nameof keeps this link in step if the action method is renamed.
            model.SaveCtiConfigurationAction = HttpPostActionInfo(nameof(UpdateCtiConfiguration));
        }

        /// <summary>
        /// These number overrides only call the base implementation; they add the attribute that
        /// limits editing and deleting numbers to NumberAdminRW.
        /// </summary>
        [AuthorizeRole(Models.RoleTypes.NumberAdminRW)]
        public override Task<ActionResult> EditNumberPopup(int id, NumberMappingViewModel numberMapping)
        {
            return base.EditNumberPopup(id, numberMapping);
        }

        [HttpPost]
        [AuthorizeRole(Models.RoleTypes.NumberAdminRW)]
        public override Task<ActionResult> EditNumber(EditNumberMappingViewModel model)
        {
            return base.EditNumber(model);
        }

        [HttpPost]
        [AuthorizeRole(Models.RoleTypes.NumberAdminRW)]
        public override Task<ActionResult> DeleteNumber(int id, NumberMappingViewModel numberMapping)
        {
            return base.DeleteNumber(id, numberMapping);
        }

        /// <summary>
        /// Alternative numbers are changed under UserAdminRW instead, the same role that saves the
        /// CTI configuration.
        /// </summary>
        [HttpPost]
        [AuthorizeRole(Models.RoleTypes.UserAdminRW)]
        public override Task<ActionResult> AddAlternativeNumber(int id, string internalNumber)
        {
            return base.AddAlternativeNumber(id, internalNumber);
        }

        [HttpPost]
        [AuthorizeRole(Models.RoleTypes.UserAdminRW)]
        public override Task<ActionResult> DeleteAlternativeNumber(int id, string internalNumber)
        {
            return base.DeleteAlternativeNumber(id, internalNumber);
        }
    }
}
