/*
 * Serves the admin page that manages the IP address ranges scanned for phones, and starts or stops
 * that scan. Every action passes its work to IVelvodexPhoneService and maps the client models to
 * view models. Failures become user messages: the private helpers compare a
 * VelvodexServerException's StatusCode with management status codes cast to HttpStatusCode. The
 * create dialog fills in a full-subnet range built from the phone manager's own address. Both
 * create and update post to EditIpAddressRange, which picks the service call from the model's
 * EditMode flag.
 */
using Kendo.Mvc.Extensions;
using AutoMapper;
using System;
using System.Web;
using System.Net;
using System.Linq;
using System.Diagnostics.CodeAnalysis;
using System.Web.Mvc;
using System.Collections.Generic;
using System.Threading.Tasks;
using IpPbx.UC.ManagementAPI;
using IpPbx.UC.ManagementAPI.Services;
using IpPbx.UC.ManagementAPI.Session;
using IpPbx.UC.Portal.Controllers.Attributes;
using IpPbx.UC.Portal.Controllers.Attributes.Security;
using IpPbx.UC.Portal.Models.DeskPhones;
using IpPbx.UC.Portal.Resources;
using Kendo.Mvc.UI;
using ManagementClientModel = IpPbx.UC.ManagementAPI.Client.Models;
using Logger = IpPbx.UC.Logging;


namespace IpPbx.UC.Portal.Controllers
{
    using Resources = IpPbx.UC.Portal.Resources.Resources;

    /// <summary>
    /// Controller contains actions for phone manager configuration page
    /// </summary>
    [VelvodexAuthorize]
    [AuthorizeRole("ServerPropertyAdminRW")]
    public class PhoneManagerConfigurationController : BaseController
    {
        #region private members
        /// <summary>
        /// These management status codes are custom numbers cast to HttpStatusCode so they can be
        /// compared directly with VelvodexServerException.StatusCode. The running-scan code is
        /// checked by both the scan and the delete error helpers.
        /// </summary>
        private const HttpStatusCode ScanningRunningStatusCode = (HttpStatusCode)Models.Shared.ManagementStatusCodes.PhoneAddressRangeScanningStartedException;
        private const HttpStatusCode ScanningStoppedStatusCode = (HttpStatusCode)Models.Shared.ManagementStatusCodes.PhoneAddressRangeScanningStoppedException;
        private const HttpStatusCode InvalidRangeStatusCode = (HttpStatusCode)Models.Shared.ManagementStatusCodes.OverlappingAddressRangesException;
        /// <summary>
        /// The requested scanning state is compared with this value using exact, case-sensitive
        /// string equality. Any other value, including null or "started", is treated as a stop
        /// request.
        /// </summary>
        private const string ScanningStateStarted = "Started";
        /// <summary>
        /// Injected service that every data action on this page calls.
        /// </summary>
        private readonly IVelvodexPhoneService velvodexPhoneService;
        private static readonly Logger.ILogger logger = Logger.LogManager.GetLogger(typeof(PhoneManagerConfigurationController));
        #endregion

        #region Constructor
        /// <summary>
        /// Creates an instance for PhoneManagerConfigurationController Controller
        /// </summary>
        public PhoneManagerConfigurationController(IMapper mapper, IVelvodexPhoneService velvodexPhoneService) : base(mapper)
        {
            this.velvodexPhoneService = velvodexPhoneService;
        }
        #endregion

        #region public methods

        /// <summary>
        /// Gets the IP address ranges from database
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<ActionResult> GetIpAddressRanges([DataSourceRequest] DataSourceRequest request)
        {
            try
            {
                logger.LogMethodEnter("GetIpAddressRanges");
                // Returns the full list of ranges. The Kendo paging, sorting and filtering in the
                // request are applied afterwards, in memory.
                var ipAddressRangesManagement = await velvodexPhoneService.GetIpAddressRanges();
                var ipAddressRangesViewModel = mapper.Map<IEnumerable<IpAddressRangeViewModel>>(ipAddressRangesManagement);

                logger.LogMethodLeaving("GetIpAddressRanges");
                // ToDataSourceResult shapes the mapped list to match what the grid asked for in
                // the request, such as the current page and sort order.
                return Json(ipAddressRangesViewModel.ToDataSourceResult(request));
            }
            catch (Exception ex)
            {
                logger.Error("GetIpAddressRanges", ex);
                // Any failure, whether mapping or service, reaches the client as the generic API
                // error; the details go only to the log.
                return ErrorResult(Resources.Common_ApplicationApiError);
            }
        }

        /// <summary>
        /// Deletes an IpAddressRange
        /// </summary>
        /// <param name="addressRangeId">Id of the IpAddressRange to be deleted</param>
        /// <returns></returns>
        [HttpPost]
        public async Task<ActionResult> DeleteIpAddressRange(int addressRangeId)
        {
            try
            {
                logger.LogMethodEnter("DeleteIpAddressRange");
                await velvodexPhoneService.DeleteIpAddressRange(addressRangeId);

                logger.LogMethodLeaving("DeleteIpAddressRange");
                return SuccessfullOperation(Resources.IpAddressRange_Removal_Message);
            }
            catch (Exception ex)
            {
                // Picks the message from the exception before logging. A scan that is running gets
                // its own text; every other failure gets the generic removal error.
                string errorMessage = GetDeleteErrorMessage(ex);
                logger.Error("DeleteIpAddressRange", ex);
                return ErrorResult(errorMessage);
            }
        }

        /// <summary>
        /// Update the the state for scanning after user's choice
        /// </summary>
        /// <param name="scanningSettings">The required state(speed) along with the required value for the maximum number of simultaneously probed hosts (threads)</param>
        [HttpPost]
        public async Task<ActionResult> UpdateScanningState(ManagementClientModel.TenantDomain.ScanningSettings scanningSettings)
        {
            try
            {
                logger.LogMethodEnter("UpdateScanningState");
                await velvodexPhoneService.UpdateScanningState(scanningSettings);

                logger.LogMethodLeaving("UpdateScanningState");
                // Chosen only after the service call succeeds, so the success text always matches
                // the state that was requested.
                string resultMessage = scanningSettings.ScanningState == ScanningStateStarted ? Resources.Scanning_StartedSuccessfully : Resources.Scanning_StoppedSuccessfully;
                return SuccessfullOperation(resultMessage);
            }
            catch (Exception ex)
            {
                // The requested state is passed along so a generic failure can say whether the
                // start or the stop failed.
                string errorMessage = GetScanningErrorMessage(ex, scanningSettings.ScanningState);
                logger.Error("UpdateScanningState", ex);
                return ErrorResult(errorMessage);
            }
        }

        /// <summary>
        /// Bulk delete of ip address ranges
        /// </summary>
        /// <param name="ids">The array of IpAddressRange IDs separated by commas to be deleted</param>
        /// <returns></returns>
        [HttpPost]
        public async Task<ActionResult> DeleteBulkIpAddressRanges(List<int> ids)
        {
            logger.LogMethodEnter("DeleteBulkIpAddressRanges");
            try
            {
                // The whole id list goes to the service in one call. Any failure gives a single
                // bulk error message, with no detail about individual ids.
                await velvodexPhoneService.DeleteIpAddressRanges(ids);

                logger.LogMethodLeaving("DeleteBulkIpAddressRanges");
                return SuccessfullOperation(Resources.IpAddressRange_BulkRemoval_Message);
            }
            catch (Exception ex)
            {
                logger.Error("DeleteBulkUsers", ex);
                return ErrorResult(Resources.IpAddressRange_BulkRemoval_Error);
            }
        }
        /// <summary>
        /// Gets the appropriate error message when the update scanning operation fails
        /// </summary>
        /// <param name="exception">The exception that is thrown</param>
        /// <param name="scanningState">Scanning state: Started or Stopped</param>
        private string GetScanningErrorMessage(Exception exception, string scanningState)
        {
            // The fallback depends on the requested state. A known server status code then
            // replaces it with a more specific message.
            var generalErrorMessage = scanningState == ScanningStateStarted ? Resources.Scanning_UnsuccessfulStart : Resources.Scanning_UnsuccessfulStop;
            var velvodexServerException = exception as VelvodexServerException;
            if (velvodexServerException != null)
            {
                // The server code decides this message, not the request. For example, a stop
                // request rejected with the running-scan code still returns the "already started"
                // message.
                if (velvodexServerException.StatusCode == ScanningRunningStatusCode)
                {
                    return Resources.Scanning_ScanningAlreadyStarted;
                }
                if (velvodexServerException.StatusCode == ScanningStoppedStatusCode)
                {
                    return Resources.Scanning_ScanningAlreadyStopped;
                }
            }
            return generalErrorMessage;
        }

        /// <summary>
        /// Gets the appropriate error message when the delete ip address range operation fails
        /// </summary>
        /// <param name="exception">The exception that is thrown</param>
        private string GetDeleteErrorMessage(Exception exception)
        {
            // Only the running-scan status code gets a specific message. Every other code,
            // including the stopped-scan code, falls back to the generic removal error.
            var velvodexServerException = exception as VelvodexServerException;

            if (velvodexServerException != null && velvodexServerException.StatusCode == ScanningRunningStatusCode)
            {
                return Resources.IpAddressRange_RemovalError_ScanningRunning;
            }

            return Resources.IpAddressRange_RemovalError;
        }
        #endregion
        #region EditIpAddressRange 

        /// <summary>
        /// Shows an edit popup dialog
        /// </summary>
        /// <param name="addressRangeViewModel">IP Address from and to</param>
        public ActionResult EditIpAddressRangeDialog(IpAddressRangeViewModel addressRangeViewModel)
        {
            // Makes no service call: it only renders the posted model in the shared
            // EditIpAddressRange view.
            logger.LogMethodEnter("EditIpAddressRangeDialog");
            try
            {
                logger.LogMethodLeaving("EditIpAddressRangeDialog");
                return View("EditIpAddressRange", addressRangeViewModel);
            }
            catch (Exception ex)
            {
                logger.ErrorFormat("Failed EditIpAddressRangeDialog", ex);
                // The bare throw keeps the original stack trace after the error is logged.
                throw;
            }
        }

        /// <summary>
        /// Shows an create popup dialog
        /// </summary>
        public async Task<ActionResult> CreateIpAddressRangeDialog()
        {
            logger.LogMethodEnter("CreateIpAddressRangeDialog");
            try
            {
                var addressRangeViewModel = new IpAddressRangeViewModel();
                // Prepopulation catches and logs its own errors, so the dialog still opens,
                // possibly with empty fields.
                await PrepopulateIpAddressRangeViewModel(addressRangeViewModel);

                logger.LogMethodLeaving("CreateIpAddressRangeDialog");
                return View("EditIpAddressRange", addressRangeViewModel);
            }
            catch (Exception ex)
            {
                logger.ErrorFormat("Failed CreateIpAddressRangeDialog", ex);
                throw;
            }
        }

        /// <summary>
        /// Prepopulates the fields for a new IpAddressRange so it is more easy for the admin to just create a record for the whole PhoneManager local network ranges
        /// </summary>
        /// <param name="addressRangeViewModel">IpAddressRange to be prepopulated</param>
        private async Task PrepopulateIpAddressRangeViewModel(IpAddressRangeViewModel addressRangeViewModel)
        {
            try
            {
                // A null address leaves every field of the new model unset.
                var ipAddressPhoneManager = await velvodexPhoneService.GetPhoneManagerIpAddress();
                if (ipAddressPhoneManager != null)
                {
                    addressRangeViewModel.PhoneManagerAddress = ipAddressPhoneManager;
                    string hostPart = GetHostPartFromIpAddress(ipAddressPhoneManager);
                    string networkPart = ipAddressPhoneManager.Substring(0, ipAddressPhoneManager.Length - hostPart.Length);
                    addressRangeViewModel.FromAddress = networkPart + ".1";
                    addressRangeViewModel.ToAddress = networkPart + ".254";
                }
            }
            catch (Exception ex)
            {
                // Errors here are logged and not rethrown. For example, an address with no dot
                // makes LastIndexOf return -1, and Substring then throws
                // ArgumentOutOfRangeException, which ends up here.
                logger.ErrorFormat("Cannot prepopulate addressRangeViewModel", ex);
            }
        }
        /// <summary>
        /// Gets the last part of the Ip address
        /// </summary>
        /// <param name="ipAddressPhoneManager">The ip address of th ephone manager</param>
        private string GetHostPartFromIpAddress(string ipAddressPhoneManager)
        {
            int lastIndexOfDot = ipAddressPhoneManager.LastIndexOf(".", StringComparison.Ordinal);
            return ipAddressPhoneManager.Substring(lastIndexOfDot, ipAddressPhoneManager.Length - lastIndexOfDot);

        }

        /// <summary>
        /// Update the stored ip address range
        /// </summary>
        /// <param name="addressRangeViewModel">The ip address range</param>
        [HttpPost]
        [ValidateAntiForgeryToken]
        public async Task<ActionResult> EditIpAddressRange(IpAddressRangeViewModel addressRangeViewModel)
        {
            logger.LogMethodEnter("EditIpAddressRange");
            // Read outside the try block so the catch block can still choose between the create
            // and edit failure messages.
            var editMode = addressRangeViewModel.EditMode;
            try
            {
                var addressRange = mapper.Map<ManagementClientModel.TenantDomain.PhoneAddressRange>(addressRangeViewModel);
                string resultMessage = null;
                // When editMode is false the range is created; when it is true the existing range
                // is updated.
                if (!editMode)
                {
                    await velvodexPhoneService.CreateIpAddressRange(addressRange);
                    resultMessage = string.Format(Resources.Common_SuccessfullyCreated, Resources.EditIpAddressRange_IpAddressRange, addressRange.FromAddress + " to " + addressRange.ToAddress);
                }
                else
                {
                    await velvodexPhoneService.UpdateIpAddressRange(addressRange);
                    resultMessage = string.Format(Resources.Common_SuccessfullyEdited, Resources.EditIpAddressRange_IpAddressRange, addressRange.FromAddress + " to " + addressRange.ToAddress);
                }
                logger.LogMethodLeaving("EditIpAddressRange");
                return SuccessfullOperation(resultMessage);

            }
            catch (Exception ex)
            {
                // An overlapping-range status code gives the invalid-range message. Any other
                // failure gives the create or edit failure text, chosen by editMode.
                string errorMessage = GetOverlappingErrorMessage(ex, editMode);
                logger.Error("EditIpAddressRange", ex);
                return ErrorResult(errorMessage);
            }
        }

        /// <summary>
        /// Check for valid given parameters
        /// </summary>
        public async Task<ActionResult> IsValidIpAddressRange(string fromAddress, string toAddress, int? id)
        {
            logger.LogMethodEnter("IsValidIpAddressRange");
            try
            {

                var valid = true;
                // Returns true whenever either address is empty, so only complete pairs are
                // checked by the service. The id is passed through unchanged.
                if (!string.IsNullOrEmpty(fromAddress) && !string.IsNullOrEmpty(toAddress))
                {
                    valid = await velvodexPhoneService.IsValidIpAddressRange(fromAddress, toAddress, id);
                }

                logger.LogMethodLeaving("IsValidIpAddressRange");
                // AllowGet is needed because MVC refuses to return JSON to a GET request without
                // it.
                return Json(valid, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                logger.Error("IsValidIpAddressRange", ex);
                return ErrorResult(Resources.Common_ApplicationApiError);
            }
        }

        /// <summary>
        /// Gets the appropriate error message when the edit or create of an address range fails
        /// </summary>
        /// <param name="exception">The exception that is thrown</param>
        /// <param name="editMode">A valued identifying if the dialog was for edit or create</param>
        private string GetOverlappingErrorMessage(Exception exception, bool editMode)
        {
            // Fallback message built from editMode. The overlapping-range status code replaces it
            // with a more specific message.
            var generalErrorMessage = editMode ? string.Format(Resources.Common_UnsuccessfullEdit, Resources.EditIpAddressRange_IpAddressRange) : string.Format(Resources.Common_UnsuccessfullCreate, Resources.EditIpAddressRange_IpAddressRange);
            var velvodexServerException = exception as VelvodexServerException;
            if (velvodexServerException != null && velvodexServerException.StatusCode == InvalidRangeStatusCode)
            {
                return Resources.IpAddressRange_InvalidRangeError;
            }

            return generalErrorMessage;

        }
        #endregion
    }
}
