/*
 * Serves the trunks page, which has two grid tabs: trunks and trunk groups. Index builds the page
 * model without calling the service and points each tab at its GET data action. The grids then
 * fetch rows from GetTrunks and GetTrunkGroups. Each of these loads every item from
 * ITrunksService, maps the items to row view models and hands the lambda to GridReadAction
 * together with the Kendo request.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Web.Mvc;
using AutoMapper;
using IpPbx.UC.ManagementAPI.Services;
using IpPbx.UC.Portal.Controllers.Attributes.Security;
using IpPbx.UC.Portal.Models.PageIndex;
using IpPbx.UC.Portal.Models.Trunks;
using Kendo.Mvc.UI;
using IpPbx.UC.Logging;

namespace IpPbx.UC.Portal.Controllers
{
    /// <summary>
    /// These roles admit a user to the page. The two data actions each narrow the list further with
    /// their own AuthorizeRole.
    /// </summary>
    [VelvodexAuthorize]
    [AuthorizeRole("TrunkAdminRW", "TrunkAdminRO", "TrunkGroupAdminRW", "TrunkNumberAdminRW", "TrunkPropertiesAdminRW", "TenantAdminRW")]
    public class TrunksController : BaseController
    {
        private readonly ITrunksService service;

        public TrunksController(ITrunksService service, IMapper mapper) : base(mapper)
        {
            this.service = service;
        }

        public ActionResult Index(string tab)
        {
            logger.LogMethodEnter(nameof(Index));

            var viewModel = new TrunksPageViewModel
            {
                TrunksTabViewModel = new TrunksTabViewModel
                {
                    GetTrunksAction = HttpGetActionInfo(nameof(GetTrunks))
                },
                TrunkGroupsTabViewModel = new TrunkGroupsTabViewModel
                {
                    GetTrunkGroupsAction = HttpGetActionInfo(nameof(GetTrunkGroups))
                },
                SelectedTab = EnsureTab(tab, TrunksTabs.Trunks)
            };

            var result = CreateView(viewModel, Resources.Resources.Navigation_Trunks, "Trunks");
            logger.LogMethodLeaving(nameof(Index));
            return result;
        }

        /// <summary>
        /// GetTrunks leaves out TenantAdminRW, which the class admits. GetTrunkGroups does the
        /// opposite: it admits TenantAdminRW but not TrunkAdminRW, TrunkNumberAdminRW or
        /// TrunkPropertiesAdminRW.
        /// </summary>
        [AuthorizeRole("TrunkAdminRW", "TrunkAdminRO", "TrunkGroupAdminRW", "TrunkNumberAdminRW", "TrunkPropertiesAdminRW")]
        public async Task<ActionResult> GetTrunks([DataSourceRequest] DataSourceRequest request)
        {
            return await GridReadAction(async () =>
            {
                // Nothing here limits the service query by the grid request. The full list is
                // loaded, and the request reaches only GridReadAction.
                var allTrunks = await service.GetAllTrunks();

                return mapper.Map<IEnumerable<TrunkInfoViewModel>>(allTrunks);

            }, request, nameof(GetTrunks));
        }

        [AuthorizeRole("TrunkAdminRO", "TrunkGroupAdminRW", "TenantAdminRW")]
        public async Task<ActionResult> GetTrunkGroups([DataSourceRequest] DataSourceRequest request)
        {
            return await GridReadAction(async () =>
            {
                var allTrunkGroups = await service.GetAllTrunkGroups();

                return mapper.Map<IEnumerable<TrunkGroupInfoViewModel>>(allTrunkGroups);

            }, request, nameof(GetTrunkGroups));
        }

        private static readonly ILogger logger = LogManager.GetLogger(typeof(TrunksController));
    }
}
