/*
 * Serves the location management screens: a grid of locations, a create popup, an edit page,
 * deletion, and remote validation for the location name and public access prefix. Reads and writes
 * go through the locations service, while the numbers service supplies the non-group internal
 * numbers offered in the create and edit forms. Most actions wrap their work in try/catch, log the
 * exception and return a localized ErrorResult; Index, the grid read and the edit page GET have no
 * such guard here. Delete failures raised as VelvodexServerException are turned into specific
 * messages by matching patterns in the exception text.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Web.Mvc;
using AutoMapper;
using IpPbx.UC.Logging;
using IpPbx.UC.ManagementAPI;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Services;
using IpPbx.UC.Portal.Controllers.Attributes.Security;
using IpPbx.UC.Portal.Models.Locations;
using IpPbx.UC.Portal.Resources;
using Kendo.Mvc.UI;

namespace IpPbx.UC.Portal.Controllers
{
    /// <summary>
    /// Every action needs the VelvodexAuthorize check plus one of the location roles; write actions
    /// narrow this further to LocationAdminRW.
    /// </summary>
    [VelvodexAuthorize]
    [AuthorizeRole("LocationAdminRO", "LocationAdminRW")]
    public class LocationsController : BaseController
    {
        #region private fields

        private readonly ILocationsService locationsService;
        private readonly INumbersService numbersService;
        /// <summary>
        /// One static logger shared by every controller instance; each action logs on entry and on
        /// a normal exit, and logs errors from its catch block.
        /// </summary>
        private static ILogger logger = LogManager.GetLogger(typeof(LocationsController));

        #endregion

        #region constructor

        /// <summary>
        /// The mapper goes to the base class, which exposes the `mapper` member used below for all
        /// view-model and API-model conversions.
        /// </summary>
        public LocationsController(ILocationsService locationsService, INumbersService numbersService, IMapper mapper)
            : base(mapper)
        {
            this.locationsService = locationsService;
            this.numbersService = numbersService;
        }

        #endregion

        #region actions

        public ActionResult Index()
        {
            logger.LogMethodEnter("Index");
            // Pairs each client action with the HTTP verb it must use: the create popup is fetched
            // with GET, while delete and edit are posted.
            var model = new LocationsPageViewModel
            {
                CreateLocationAction = HttpGetActionInfo("CreateLocationPopup"),
                DeleteLocationAction = HttpPostActionInfo("DeleteLocation"),
                EditLocationAction = HttpPostActionInfo("EditLocation")
            };
            var result = CreateView<LocationsPageViewModel>(model, Resources.Resources.Locations_Title, "Locations");
            logger.LogMethodLeaving("Index");
            return result;
        }

        public async Task<ActionResult> GetLocations([DataSourceRequest]DataSourceRequest request)
        {
            // The delegate loads every location and maps it to grid rows; the delegate, the Kendo
            // request and the action name are all handed to the base helper GridReadAction.
            return await GridReadAction<LocationViewModel>(
                    async () =>
                         {
                             var values = await locationsService.GetLocationsAsync();
                             return mapper.Map<System.Collections.Generic.IEnumerable<LocationViewModel>>(values);
                         },
                     request, "GetLocations");
        }

        [AuthorizeRole("LocationAdminRW")]
        public async Task<ActionResult> CreateLocationPopup()
        {
            logger.LogMethodEnter("CreateLocationPopup");
            try
            {
                // Group numbers are filtered out, so only individual internal numbers can be
                // chosen; the time zone defaults to the server's local zone.
                var internalNumbers = await numbersService.GetInternalNumbers(false);
                // EditAction points at the EditLocation POST, the same target the edit page uses.
                // InternalNumbers is left as a deferred query, so SetCurrentInternalNumber and the
                // view each enumerate it and run the mapping again.
                var viewModel = new EditLocationViewModel
                    {
                           
                        EditAction = HttpPostActionInfo("EditLocation"),
                        TimeZoneID = TimeZoneInfo.Local.Id,
                        InternalNumbers = internalNumbers.Where(n => !n.IsGroup)
                            .Select(n => mapper.Map<InternalNumbersViewModel>(n))
                    };
                SetCurrentInternalNumber(viewModel);

                logger.LogMethodLeaving("CreateLocationPopup");
                return View("CreateLocation", viewModel);
            }
            catch (Exception exc)
            {
                // Any failure while loading numbers or building the model opens the popup error
                // result instead of the form.
                logger.Error("CreateLocationPopup", exc);
                return OpenPopupErrorResult();
            }
        }

        /// <summary>
        /// Finds the first internal number equal to UndeliverableCallsNumber and copies its
        /// DisplayText into CurrentInternalNumber. For example, if UndeliverableCallsNumber is
        /// "200" and the list holds an entry "200" with DisplayText "200 - Reception", that text is
        /// shown. With no match, CurrentInternalNumber keeps its previous value.
        /// </summary>
        private void SetCurrentInternalNumber(EditLocationViewModel model)
        {
            var selectedInternalNumber = model.InternalNumbers.FirstOrDefault(n => n.InternalNumber == model.UndeliverableCallsNumber);
            if (selectedInternalNumber != null)
            {
                model.CurrentInternalNumber = selectedInternalNumber.DisplayText;
            }
        }

        [HttpPost]
        [AuthorizeRole("LocationAdminRW")]
        public async Task<ActionResult> CreateLocation(LocationViewModel model)
        {
            try
            {
                logger.LogMethodEnter("CreateLocation");
                // An invalid model is reported as an error and nothing is created.
                if (ModelState.IsValid)
                {
                    var locationToCreate = mapper.Map<LocationInfoWrite>(model);
                    await locationsService.CreateLocationAsync(locationToCreate);
                }
                else
                {
                    return ErrorResult(string.Format(Resources.Resources.Common_UnsuccessfullCreate, Resources.Resources.Locations_Location));
                }
                logger.LogMethodLeaving("CreateLocation");
                // The success message uses the name as submitted, not a value read back from the
                // service.
                return SuccessfullOperation(string.Format(Resources.Resources.Common_SuccessfullyCreated, Resources.Resources.Locations_Location, model.Name));
            }
            catch (Exception ex)
            {
                logger.ErrorFormat("Failed CreateLocation. Exception: {0}", ex.ToString());
                return ErrorResult(string.Format(Resources.Resources.Common_UnsuccessfullCreate, Resources.Resources.Locations_Location));
            }
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        [AuthorizeRole("LocationAdminRW")]
        public async Task<ActionResult> DeleteLocation(int id)
        {
            try
            {
                logger.LogMethodEnter("DeleteLocation");
                await locationsService.DeleteLocationAsync(id);
                logger.LogMethodLeaving("DeleteLocation");
                return SuccessfullOperation(Resources.Resources.Locations_Removal_Message);
            }
            catch (Exception ex)
            {
                // Only VelvodexServerException messages are inspected for a specific reason; any
                // other exception gets the generic removal error.
                string message = ex is VelvodexServerException ? GetExceptionMessage(ex) : Resources.Resources.Locations_RemovalError_Message;
                logger.Error("DeleteLocation", ex);
                return ErrorResult(message);
            }
        }

        /// <summary>
        /// Tests the server message against four patterns in a fixed order, and the first match
        /// wins. A message that matches both the user foreign-key pattern and the trunk-group
        /// pattern therefore reports the user reason. All matching is case-insensitive, and
        /// anything unmatched falls back to the generic removal message.
        /// </summary>
        private string GetExceptionMessage(Exception velvodexException)
        {
            var exceptionMessage = velvodexException.Message;
            var referencedByUserRegex = new Regex("REFERENCE.*FK_Users_Locations.*LocationID", RegexOptions.IgnoreCase);
            var referencedByTrunkGroupRegex = new Regex("REFERENCE.*FK_PortBundle_Locations.*LocationID", RegexOptions.IgnoreCase);
            // The leading and trailing ".*" do not change the result, because IsMatch already
            // finds the phrase anywhere in the message.
            var referencedByUndeliverableCallsRegex = new Regex(".*Route undeliverable calls to.*", RegexOptions.IgnoreCase);
            String defaultLocationRemovalError = "Cannot delete default location";
            
            string message;
            if (referencedByUserRegex.IsMatch(exceptionMessage))
            {
                message = Resources.Resources.Locations_RemovalError_Message_User;
            }
            else if (referencedByTrunkGroupRegex.IsMatch(exceptionMessage))
            {
                message = Resources.Resources.Locations_RemovalError_Message_TrunkGroup;
            }
            else if (referencedByUndeliverableCallsRegex.IsMatch(exceptionMessage))
            {
                message = Resources.Resources.Locations_RemovalError_Message_UndeliverableCalls;
            }
            else if (exceptionMessage.IndexOf(defaultLocationRemovalError, StringComparison.OrdinalIgnoreCase) >= 0)
            {
                message = Resources.Resources.Locations_RemovalError_Message_DefaultLocation;
            }
            else
            {
                message = Resources.Resources.Locations_RemovalError_Message;
            }

            return message;
        }

        /// <summary>
        /// Loads the internal numbers and the stored location, then maps the location into the edit
        /// form. Unlike the create popup, the number list is materialized with ToList, so the
        /// mapping runs once.
        /// </summary>
        public async Task<ActionResult> EditLocation(int id)
        {
            logger.LogMethodEnter("EditLocation");
            var internalNumbers = await numbersService.GetInternalNumbers(false);
            var location = await locationsService.GetLocationById(id);
            var viewModel = mapper.Map<EditLocationViewModel>(location);
            viewModel.EditAction = HttpPostActionInfo("EditLocation");
            viewModel.InternalNumbers = internalNumbers.Where(n => !n.IsGroup)
                                                       .Select(m => mapper.Map<InternalNumbersViewModel>(m))
                                                       .ToList();
            SetCurrentInternalNumber(viewModel);
            // The page title embeds the location name taken from the mapped model.
            string title = string.Format(Resources.Resources.EditLocation_HeaderText, viewModel.Name);
            var result = CreateView(viewModel, title, "EditLocation");
            logger.LogMethodLeaving("EditLocation");
            return result;
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        [AuthorizeRole("LocationAdminRW")]
        public async Task<ActionResult> EditLocation(EditLocationViewModel model)
        {
            logger.LogMethodEnter("EditLocation");
            try
            {
                // GetUpdateModel receives the posted model and a delegate that loads the stored
                // location by Id, and returns the LocationInfoWrite sent to the update. A null Id
                // makes `.Value` throw, and the catch below turns that into the edit error.
                var location = await GetUpdateModel<EditLocationViewModel, LocationInfo, LocationInfoWrite>(model, async () => await locationsService.GetLocationById(model.Id.Value));
                await locationsService.UpdateLocationAsync(model.Id.Value, location);
                logger.LogMethodLeaving("EditLocation");
                // Returns JSON rather than SuccessfullOperation so the client also gets a header
                // title rebuilt from the saved name.
                return Json(new
                {
                    success = true,
                    info = string.Format(Resources.Resources.Common_SuccessfullyEdited, Resources.Resources.Locations_Location, location.Name),
                    title = string.Format(Resources.Resources.EditLocation_HeaderText, location.Name)
                });
            }
            catch (Exception ex)
            {
                logger.Error("EditLocation", ex);
                return ErrorResult(string.Format(Resources.Resources.Common_UnsuccessfullEdit, Resources.Resources.Locations_Location));
            }
        }

        [AuthorizeRole("LocationAdminRW")]
        public async Task<ActionResult> IsUniqueName(string Name, int? Id)
        {
            logger.LogMethodEnter("IsUniqueName");
            try
            {
                // The name is URL-decoded before the check, so "Main%20Office" is checked as "Main
                // Office"; Id is passed along unchanged.
                var decodedName = System.Web.HttpUtility.UrlDecode(Name);
                bool isUniqueName = await locationsService.IsValidName(Id, decodedName);
                logger.LogMethodLeaving("IsUniqueName");
                // Follows the remote-validation convention: JSON true means valid and false means
                // invalid. GET is allowed because the validator issues GET requests.
                return Json(isUniqueName, JsonRequestBehavior.AllowGet);
            }
            catch(Exception ex)
            {
                logger.Error("IsUniqueName", ex);
                return ErrorResult(Resources.Resources.Common_ApplicationApiError);
            }
        }

        public async Task<ActionResult> IsValidPublicAccessPrefix(string publicAccessPrefix)
        {
            logger.LogMethodEnter("IsValidPublicAccessPrefix");
            try
            {
                // The service returns a result code plus the offending value; both are used to
                // build the message.
                var validationResult = await locationsService.ValidatePublicAccessPrefix(publicAccessPrefix);
                var validationError = GetPublicAccessPrefixValidationError(validationResult.ValidationResult);
                var message = !string.IsNullOrEmpty(validationError) ?
                    string.Format(Resources.Resources.PublicAccessPrefix_Validation_ErrorMessage, validationResult.InvalidValue, validationError)
                    : string.Empty;
                logger.LogMethodLeaving("IsValidPublicAccessPrefix");
                // An empty message means valid and yields true; otherwise the formatted message
                // string is returned for the validator to display.
                return string.IsNullOrEmpty(message) ? Json(true, JsonRequestBehavior.AllowGet) : Json(message, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                logger.Error("IsValidPublicAccessPrefix", ex);
                return ErrorResult(Resources.Resources.Common_ApplicationApiError);
            }
        }

        /// <summary>
        /// Maps service result codes to messages, with "OK" giving an empty string.
        /// "IncorrectFormat" and any unrecognised code fall through to the generic prefix-format
        /// message.
        /// </summary>
        private string GetPublicAccessPrefixValidationError(string validationResult)
        {
            switch (validationResult)
            {
                case "OK":
                    return string.Empty;
                case "TrunkSelectionPrefixCollision":
                    return Resources.Resources.PublicAccessPrefix_Validation_TrunkSelectionNumberCollision;
                case "InternalNumberCollision":
                    return Resources.Resources.PublicAccessPrefix_Validation_InternalNumberCollision;
                case "IncorrectFormat":
                default:
                    return Resources.Resources.EditLocation_Validation_PublicAccessPrefix;
            }
        }

        #endregion
    }
}
