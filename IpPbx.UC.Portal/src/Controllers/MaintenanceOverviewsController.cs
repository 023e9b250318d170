/*
 * Builds an admin maintenance page from voice transcription status, service health with
 * per-service TLS state, and a mail queue summary, and serves grid reads that list and search
 * active calls and active devices. Index builds the whole page model in one request and embeds the
 * POST action descriptors the page uses to call back into this controller. The grid reads fetch
 * full lists from their services, filter them in memory with a case-insensitive substring search
 * and return them as a single page. The refresh and disconnect actions answer with JSON: refreshes
 * hand their work and a failure message to JsonResultAction, while the disconnect logs and
 * rethrows any exception.
 */
using AutoMapper;
using IpPbx.UC.ManagementAPI;
using IpPbx.UC.ManagementAPI.Services;
using IpPbx.UC.Portal.Controllers.Attributes.Security;
using IpPbx.UC.Portal.HtmlHelpers;
using IpPbx.UC.Portal.Infrastructure;
using IpPbx.UC.Portal.Infrastructure.Extensions;
using IpPbx.UC.Portal.Models.GeneralSettings;
using IpPbx.UC.Portal.Models.Maintenance;
using IpPbx.UC.Portal.Models.Shared;
using Kendo.Mvc.UI;
using System.Web.Mvc;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using IpPbx.UC.Logging;
using IpPbx.UC.ManagementAPI.Client.Models.Extensions.Info;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using ActiveCallInfo = IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.ActiveCallInfo;
using InstallationState = IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.InstallationState;

namespace IpPbx.UC.Portal.Controllers
{
    /// <summary>
    /// Class-level roles admit Admin or UserSelf; each action also carries its own AuthorizeRole
    /// with the specific role it needs.
    /// </summary>
    [AuthorizeRole(Models.RoleTypes.Admin, Models.RoleTypes.UserSelf)]
    public class MaintenanceOverviewsController : BaseController
    {
        private static readonly ILogger logger = LogManager.GetLogger(typeof(MaintenanceOverviewsController));
        private readonly IMaintenanceService maintenanceService;
        private readonly IScstService scstService;
        private readonly IActiveCallService activeCallService;
        private readonly IActiveDeviceService activeDeviceService;

        /// <summary>
        /// The mapper goes to the base controller, which exposes it as Mapper for the view-model
        /// mappings below.
        /// </summary>
        public MaintenanceOverviewsController(IMaintenanceService maintenanceService, IScstService scstService, IActiveCallService activeCallService, IActiveDeviceService activeDeviceService,
            IMapper mapper)
            :
            base(mapper)
        {
            this.maintenanceService = maintenanceService;
            this.scstService = scstService;
            this.activeCallService = activeCallService;
            this.activeDeviceService = activeDeviceService;
        }

        [HttpGet]
        [AuthorizeRole(Models.RoleTypes.Admin)]
        public async Task<ActionResult> Index()
        {
            try
            {
                logger.LogMethodEnter(nameof(Index));

                // Read from the session up front; it is used only to render the last transcription
                // completion time in the client's zone.
                string clientTimeZoneId = HttpContext.Session.GetTimeZoneId();

                var voiceTranscriptionInfo = await maintenanceService.GetVoiceTranscriptionAsync();
                // Initializers run in written order, so the transcription, service health and mail
                // queue lookups are awaited one after another, not in parallel; the action infos
                // give the page the POST endpoints it calls back.
                var viewModel = new MaintenanceOverviewsViewModel
                {
                    VoiceTranscriptionViewModel = Mapper.Map<VoiceTranscriptionViewModel>(voiceTranscriptionInfo),
                    ServiceHealthViewModel = await GetServiceHealth(),
                    ReadActiveCallAction = HttpPostActionInfo(nameof(GetActiveCalls), NameOf.Controller<MaintenanceOverviewsController>()),
                    DisconnectActiveCallAction = HttpPostActionInfo(nameof(DisconnectActiveCall), NameOf.Controller<MaintenanceOverviewsController>()),
                    ReadActiveDevicesAction = HttpPostActionInfo(nameof(GetActiveDevices), NameOf.Controller<MaintenanceOverviewsController>()),
                    BriefMailQueueStatusViewModel = await GetBriefMailQueueStatus(),
                    ReadMailQueueStatusAction = HttpPostActionInfo(nameof(RefreshBriefMailQueueStatus), NameOf.Controller<MaintenanceOverviewsController>())
                };

                viewModel.VoiceTranscriptionViewModel.LoadConfig();
                // Voice transcription is shown only for the "VelvodexOn" and "CloudLicensed"
                // installation types. The strings must match ManagementSession.InstallationType
                // exactly.
                viewModel.ShowVoiceTranscription = viewModel.ServiceHealthViewModel.InstallationType == "VelvodexOn"
                    || viewModel.ServiceHealthViewModel.InstallationType == "CloudLicensed";

                // A LastCompletedAt whose UTC value is DateTime.MinValue means no completion and
                // shows as an empty string; otherwise the time is converted with the session time
                // zone id and formatted as the culture date pattern plus a 24-hour time, so a
                // pattern of dd.MM.yyyy becomes dd.MM.yyyy HH:mm:ss.
                var completedAtUtc = viewModel.VoiceTranscriptionViewModel.LastCompletedAt.UtcDateTime;
                viewModel.VoiceTranscriptionViewModel.LastCompletedAtString = completedAtUtc != DateTime.MinValue
                    ? completedAtUtc.ConvertTime(clientTimeZoneId).ToString(GetCultureDateFormat() + " HH:mm:ss")
                    : string.Empty;

                // The explicit view path selects the MaintenanceOverviews Index view, with the
                // overview headline.
                var result = CreateView<MaintenanceOverviewsViewModel>(viewModel, Resources.Resources.Maintenance_Overviews_Headline, "../MaintenanceOverviews/Index");

                logger.LogMethodLeaving(nameof(Index));

                return result;
            }
            catch (Exception e)
            {
                // throw; keeps the original stack trace after logging.
                logger.Error(nameof(Index), e);
                throw;
            }
        }

        [HttpPost]
        [AuthorizeRole(Models.RoleTypes.ActiveCallsAdminRO)]
        public async Task<ActionResult> GetActiveCalls([DataSourceRequest]DataSourceRequest request, string search)
        {
            // The read is passed as a delegate, together with the grid request and the action
            // name, to the base GridReadAction helper.
            return await GridReadAction(() => ReadActiveCalls(search), request, nameof(GetActiveCalls));
        }

        private async Task<DomainListViewModel<ActiveCallsViewModel>> ReadActiveCalls(string search)
        {
            // The service is asked for the list without the search term, which is applied here in
            // memory.
            var activeCallInfos = await activeCallService.GetList();

            if (!string.IsNullOrWhiteSpace(search))
            {
                // Where is lazy: the filter runs when Count and Select enumerate the sequence
                // below.
                activeCallInfos = activeCallInfos.Where(call => ContainsSearchTermInCall(call, search));
            }

            // The whole filtered list is returned as one page, so TotalPageCount is fixed at 1 and
            // TotalCount equals the number of results.
            return new DomainListViewModel<ActiveCallsViewModel>
            {
                TotalCount = activeCallInfos.Count(),
                TotalPageCount = 1,
                Results = activeCallInfos.Select(ActiveCallsViewModel.FromModel).ToList()
            };
        }

        /// <summary>
        /// A call matches when any of its called, destination or origination peers matches.
        /// </summary>
        private static bool ContainsSearchTermInCall(ActiveCallInfo call, string search) =>
            PeerContainsSearchTerm(call.CalledPeer, search) ||
            PeerContainsSearchTerm(call.DestinationPeer, search) ||
            PeerContainsSearchTerm(call.OriginationPeer, search);

        private static bool PeerContainsSearchTerm(ActiveCallPeerInfo peer, string search)
        {
            // A null peer counts as no match, so a call that lacks one of the three peers is still
            // searched on the others.
            if (peer == null)
            {
                return false;
            }

            var props = new[]
            {
                peer.Name,
                peer.DeviceIpAddress,
                peer.DeviceName,
                peer.Number
            };

            // The match is a case-insensitive substring test. Null or empty fields are skipped
            // before IndexOf is called on them.
            return props.Any(prop => !string.IsNullOrEmpty(prop) && prop.IndexOf(search, StringComparison.InvariantCultureIgnoreCase) >= 0);
        }

        [HttpPost]
        [AuthorizeRole(Models.RoleTypes.ActiveCallsAdminRW)]
        public async Task<ActionResult> DisconnectActiveCall(int id)
        {
            try
            {
                // Any failure from the disconnect is logged and rethrown, so the client gets "OK"
                // only when the call was ended.
                await activeCallService.DisconnectActiveCall(id);
            }
            catch (Exception e)
            {
                logger.Error(nameof(DisconnectActiveCall), e);
                throw;
            }

            return Json("OK");
        }

        private async Task<ServiceHealthViewModel> GetServiceHealth()
        {
            logger.LogMethodEnter(nameof(GetServiceHealth));
            // Used only to translate the installation type key into its display text.
            var installationType = new InstallationType();

            var info = await maintenanceService.GetServiceHealthInformation();
            var viewModel = Mapper.Map<ServiceHealthViewModel>(info);

            // The installation type comes from ManagementSession rather than the health response;
            // Index compares this value to decide whether to show voice transcription.
            viewModel.InstallationType = ManagementSession.InstallationType;
            viewModel.InstallationTypeTranslation = installationType.GetInstallationType(viewModel.InstallationType);

            var certInfo = await scstService.GetCertificate();

            var serviceConfigurationTlsEndpointsViewModels = new List<ServiceConfigurationTlsEndpointsViewModel>();
            // One TLS row per service in the certificate's InstallationStates, keyed by service
            // name.
            foreach (var installationState in certInfo.InstallationStates)
            {
                // A row is true only if the service's state is Ok and the shared certificate is
                // not yet past ValidUntil, compared against local DateTime.Now; once the
                // certificate expires, every row turns false even if all states are Ok.
                serviceConfigurationTlsEndpointsViewModels.Add(new ServiceConfigurationTlsEndpointsViewModel()
                {
                    ServiceName = installationState.Key,
                    TlsStatus = installationState.Value == InstallationState.Ok && DateTime.Now <= certInfo.ValidUntil
                });
            }

            viewModel.ServiceConfigurationTlsEndpoints = serviceConfigurationTlsEndpointsViewModels.ToArray();
            viewModel.RefreshServiceHealthAction = HttpPostActionInfo("RefreshServiceHealth");
            viewModel.IsVelvodexOnInstallation = ManagementSession.InstallationType == "VelvodexOn";

            logger.LogMethodLeaving("GetServiceHealth");

            return viewModel;
        }

        private async Task<BriefMailQueueStatusViewModel> GetBriefMailQueueStatus()
        {
            logger.LogMethodEnter(nameof(GetBriefMailQueueStatus));

            // The two flags let the view tell an unconfigured mail server apart from any other
            // failure to read the queue.
            var requestFailed = false;
            var mailServerNotConfigured = false;
            BriefQueueMailStatus info;

            try
            {
                info = await maintenanceService.GetBriefMailQueueStatusAsync();
            }
            catch (MailServerNotConfiguredException mailServerNotConfiguredException)
            {
                // Both catch blocks substitute an empty status, so mapping still works and Index
                // renders the page instead of failing.
                info = new BriefQueueMailStatus();
                mailServerNotConfigured = true;
            }
            catch (Exception exception)
            {
                info = new BriefQueueMailStatus();
                requestFailed = true;
            }

            // Map API request result
            var viewModel = Mapper.Map<BriefMailQueueStatusViewModel>(info);

            viewModel.RefreshBriefMailQueueStatusAction = HttpPostActionInfo("RefreshBriefMailQueueStatus");
            viewModel.RetrievingMailQueueStatusFailed = requestFailed;
            viewModel.MailServerNotConfigured = mailServerNotConfigured;

            logger.LogMethodLeaving(nameof(GetBriefMailQueueStatus));

            return viewModel;
        }

        [HttpPost]
        [AuthorizeRole(Models.RoleTypes.Admin)]
        public async Task<ActionResult> RefreshServiceHealth()
        {
            logger.LogMethodEnter(nameof(RefreshServiceHealth));

            // JsonResultAction receives the work, the failure message and the action name; the
            // refresh itself returns no data, only the success message.
            return await JsonResultAction(async () =>
            {
                await maintenanceService.RefreshServiceHealth();
                return SuccessfullOperation(Resources.Resources.ServiceHealth_RefreshSuccess);
            }, Resources.Resources.ServiceHealth_RefreshFailed, nameof(RefreshServiceHealth));
        }

        [HttpPost]
        [AuthorizeRole(Models.RoleTypes.Admin)]
        public async Task<ActionResult> RefreshBriefMailQueueStatus()
        {
            logger.LogMethodEnter(nameof(RefreshBriefMailQueueStatus));

            return await JsonResultAction(async () =>
            {
                // Unlike GetBriefMailQueueStatus, exceptions are not caught here but left to
                // JsonResultAction, and the service model itself, not a mapped view model, is
                // returned with the success message.
                var info = await maintenanceService.GetBriefMailQueueStatusAsync();

                return SuccessResult(info,
                    Resources.Resources.BriefMailQueueStatus_RefreshSuccess);
            }, Resources.Resources.BriefMailQueueStatus_RefreshFailed, nameof(RefreshBriefMailQueueStatus));
        }

        [HttpPost]
        [AuthorizeRole(Models.RoleTypes.UserAdminRO)]
        public async Task<ActionResult> GetActiveDevices([DataSourceRequest]DataSourceRequest request, string search)
        {
            // Same grid pattern as GetActiveCalls, gated by a different role.
            return await GridReadAction(() => ReadActiveDevices(search), request, nameof(GetActiveDevices));
        }

        private async Task<DomainListViewModel<ActiveDeviceViewModel>> ReadActiveDevices(string search)
        {
            var activeDevices = await activeDeviceService.GetList();

            if (!string.IsNullOrWhiteSpace(search))
            {
                activeDevices = activeDevices.Where(device => ContainsSearchTerm(device, search));
            }

            // Time zone and date format are read once and passed to each row's FromModel instead
            // of being read per device.
            var clientTimeZoneId = HttpContext.Session.GetTimeZoneId();
            var cultureDateFormat = GetCultureDateFormat();

            // Create domain list view model with given result
            return new DomainListViewModel<ActiveDeviceViewModel>
            {
                TotalCount = activeDevices.Count(),
                TotalPageCount = 1,
                Results = activeDevices
                    .Select(x => ActiveDeviceViewModel.FromModel(x, clientTimeZoneId, cultureDateFormat))
                    .OrderBy(x => x.DeviceName)
                    .ToList()
            };
        }

        private static bool ContainsSearchTerm(ActiveDeviceInfo device, string search)
        {
            // An empty search term is equivalent to no filter so always return true
            if (string.IsNullOrWhiteSpace(search))
            {
                return true;
            }

            // Eight fields are searched, each as a case-insensitive substring; for example, search
            // "win" matches an OS of "Windows".
            var props = new[]
            {
                device.OwnerName,
                device.MacAddress,
                device.Version,
                device.OS,
                device.DeviceName,
                device.IpAddress,
                device.PrivateIpAddress,
                device.Language
            };

            return props.Any(prop => !string.IsNullOrEmpty(prop) && prop.IndexOf(search, StringComparison.InvariantCultureIgnoreCase) >= 0);
        }
    }
}
