/*
 * Handles the add-on features of the user selected in the session: the grid of assigned features,
 * a check whether any are still available, a popup that lists those, and posts that assign
 * features or give one back. Each action wraps its service call in a base controller helper
 * together with a failure text and its own name. Reading needs UserAdminRO or UserAdminRW, and
 * changing needs UserAdminRW.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Web.Mvc;
using AutoMapper;
using IpPbx.UC.ManagementAPI.Services;
using IpPbx.UC.Portal.Controllers.Attributes.Security;
using IpPbx.UC.Portal.Models.UserLicensing;
using Kendo.Mvc.UI;

namespace IpPbx.UC.Portal.Controllers
{
    /// <summary>
    /// The add-on features of the selected user (cloud licensed installations): the grid, the
    /// features still available, and assigning or giving one back.
    /// </summary>
    [VelvodexAuthorize]
    [AuthorizeRole(Models.RoleTypes.UserAdminRO, Models.RoleTypes.UserAdminRW)]
    public class UserLicensingController : BaseController
    {
        private readonly ILicensingService licensingService;

        public UserLicensingController(ILicensingService licensingService, IMapper mapper)
            : base(mapper)
        {
            this.licensingService = licensingService;
        }

        public async Task<ActionResult> GetUserAddOnFeatures([DataSourceRequest] DataSourceRequest request)
        {
            // Each feature is mapped and the list is materialised before the grid wrapper gets it.
            return await GridReadAction(async () =>
                (await licensingService.GetAddOnFeatures(ManagementSession.SelectedUserId)).Select(feature => mapper.Map<AddOnFeatureViewModel>(feature)).ToList(),
                request, nameof(GetUserAddOnFeatures));
        }

        public async Task<ActionResult> HasAvailableAddOnFeatures()
        {
            // The JSON value is true when at least one feature can still be assigned, and false
            // for an empty list.
            return await JsonResultAction(async () =>
                (await licensingService.GetAvailableAddOnFeatures(ManagementSession.SelectedUserId)).Any(),
                Resources.Resources.Common_ApplicationApiError, nameof(HasAvailableAddOnFeatures));
        }

        [AuthorizeRole(Models.RoleTypes.UserAdminRW)]
        public async Task<ActionResult> AssignAddOnFeaturePopup()
        {
            // The popup's model is the list of available features, mapped the same way as the grid
            // rows.
            return await PopupOpenAction(async () =>
                (await licensingService.GetAvailableAddOnFeatures(ManagementSession.SelectedUserId)).Select(feature => mapper.Map<AddOnFeatureViewModel>(feature)).ToList(),
                "AssignAddOnFeature", string.Format(Resources.Resources.Common_UnsuccessfullOpen, Resources.Resources.Common_Popup), nameof(AssignAddOnFeaturePopup));
        }

        [HttpPost]
        [AuthorizeRole(Models.RoleTypes.UserAdminRW)]
        public async Task<ActionResult> AssignAddOnFeatures(List<string> featureIds)
        {
            return await JsonResultAction(async () =>
            {
                // A null list assigns nothing and still reports success. Features are assigned one
                // call at a time, and a failing call ends the loop; features assigned before it
                // are not undone here.
                foreach (var featureId in featureIds ?? new List<string>())
                {
                    await licensingService.AssignAddOnFeature(ManagementSession.SelectedUserId, featureId);
                }
                return SuccessfullOperation();
            }, Resources.Resources.Licensing_LicenseInfo_Error, nameof(AssignAddOnFeatures));
        }

        [HttpPost]
        [AuthorizeRole(Models.RoleTypes.UserAdminRW)]
        public async Task<ActionResult> RetainAddOnFeature(string featureId)
        {
            return await JsonResultAction(async () =>
            {
                await licensingService.RetainAddOnFeature(ManagementSession.SelectedUserId, featureId);
                return SuccessfullOperation();
            }, Resources.Resources.Licensing_LicenseInfo_Error, nameof(RetainAddOnFeature));
        }
    }
}
