/*
 * Serves a maintenance page with two paged grids, a federation log and a change log, both read
 * through the maintenance service. Index builds the page model: each grid's date range defaults to
 * the last 90 days in the session's time zone, and each grid gets the POST action it calls back
 * to. GetFederationLog and GetChangeLog both parse the posted dates, stretch the end date to its
 * last second, attach the client zone's UTC offset, fetch one page and return it as a Kendo
 * DataSourceResult. Change-log entries also pass through LocalizeChangeLog, which fills display
 * text and, when connected to a backend, swaps the text before a backslash for "Localhost".
 */
using AutoMapper;

using IpPbx.UC.Portal.Controllers.Attributes.Security;
using IpPbx.UC.Portal.Infrastructure;
using IpPbx.UC.Portal.Infrastructure.Extensions;
using IpPbx.UC.Portal.Infrastructure.Security;
using IpPbx.UC.Portal.Models.Maintenance;
using IpPbx.UC.Logging;

using IpPbx.UC.ManagementAPI;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Services;

using Kendo.Mvc.UI;

using Microsoft.AspNetCore.Mvc;

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using ChangeLogInfo = IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.ChangeLogInfo;

namespace IpPbx.UC.Portal.Controllers
{

    /// <summary>
    /// The data actions below carry their own AuthorizeRole attributes. Each lists a narrower role
    /// set than this class-level one.
    /// </summary>
    [AuthorizeRole(Models.RoleTypes.ChangeLogRO, Models.RoleTypes.ServerPropertyAdminRO, Models.RoleTypes.SecurityAdmin)]
    [Route("Maintenance/Logs/[action]")]
    public class MaintenanceLogsController : BaseController
    {
        private readonly IMaintenanceService maintenanceService;
        private readonly IManagementService managementService;

        /// <summary>
        /// Mapper and the web call monitor go to the base class. Only the two services are kept
        /// here.
        /// </summary>
        public MaintenanceLogsController(IMaintenanceService maintenanceService, IManagementService managementService, IMapper mapper, IWebCallMonitor webCallMonitor)
          : base(mapper, webCallMonitor)
        {
            this.maintenanceService = maintenanceService;
            this.managementService = managementService;
        }

        [HttpGet]
        public Task<ActionResult> Index()
        {
            try
            {
                logger.LogMethodEnter();

                // This session time zone id drives every conversion on the page, both for the
                // default ranges here and for the posted ranges in the data actions.
                string clientTimeZoneId = HttpContext.Session.GetTimeZoneId();

                // Both grids open on the same window: now minus 90 days through now. Each bound is
                // taken in UTC and then converted into the client's zone.
                var federationLogPageViewModel = new FederationLogPageViewModel()
                {
                    GetFederationLogAction = HttpPostActionInfo(nameof(GetFederationLog)),
                    DateFromFederationLog = DateTime.UtcNow.AddDays(-90).ConvertTime(clientTimeZoneId),
                    DateToFederationLog = DateTime.UtcNow.ConvertTime(clientTimeZoneId),
                };
                var changeLogPageViewModel = new ChangeLogPageViewModel()
                {
                    GetChangeLogAction = HttpPostActionInfo(nameof(GetChangeLog)),
                    DateFromChangeLog = DateTime.UtcNow.AddDays(-90).ConvertTime(clientTimeZoneId),
                    DateToChangeLog = DateTime.UtcNow.ConvertTime(clientTimeZoneId),
                };
                var pageViewModel = new MaintenanceLogsViewModel()
                {
                    FederationLogViewModel = federationLogPageViewModel,
                    ChangeLogViewModel = changeLogPageViewModel,
                };

                // The view path is relative, so the shared Index view under MaintenanceLogs is
                // rendered.
                var result = CreateView(pageViewModel, Resources.Resources.Maintenance_Headline, "../MaintenanceLogs/Index");

                logger.LogMethodLeaving();
                // Nothing here awaits. Task.FromResult wraps the finished result so the method can
                // keep its Task signature.
                return Task.FromResult(result);
            }
            catch (Exception ex)
            {
                logger.Error("Maintenance", ex);
                // The bare throw rethrows after logging and keeps the original stack trace.
                throw;
            }
        }

        [HttpPost]
        [AuthorizeRole(Models.RoleTypes.ServerPropertyAdminRO, Models.RoleTypes.SecurityAdmin)]
        public async Task<ActionResult> GetFederationLog([DataSourceRequest] DataSourceRequest request, DateFromToViewModel model)
        {
            string clientTimeZoneId = HttpContext.Session.GetTimeZoneId();

            // The posted strings are parsed with the current culture. A value that does not match
            // that culture's formats throws FormatException.
            DateTime localStart = DateTime.Parse(model.DateFrom, CultureInfo.CurrentCulture);
            DateTime localEnd = DateTime.Parse(model.DateTo, CultureInfo.CurrentCulture);
            // A DateTo with no time part becomes 23:59:59 of that same day, so the last selected
            // day is fully included in the range.
            localEnd = localEnd.AddHours(23).AddMinutes(59).AddSeconds(59);

            // The offset is looked up separately for each bound. A range that crosses a
            // daylight-saving change gets, for example, +01:00 at the start and +02:00 at the end.
            // An unknown zone id throws.
            DateTimeOffset offsetStart = new DateTimeOffset(localStart, TimeZoneInfo.FindSystemTimeZoneById(clientTimeZoneId).GetUtcOffset(localStart));
            DateTimeOffset offsetEnd = new DateTimeOffset(localEnd, TimeZoneInfo.FindSystemTimeZoneById(clientTimeZoneId).GetUtcOffset(localEnd));

            // A null filter is sent as an empty string. Kendo's page number and page size pass
            // straight through, so paging happens in the service, not here.
            var changeLog = await maintenanceService.GetFederationLogAsync(model.FilterValue ?? string.Empty, offsetStart, offsetEnd, request.Page, request.PageSize);

            var federationLogViewModel = Mapper.Map<IEnumerable<FederationLogViewModel>>(changeLog.Results);
            foreach (var logEntry in federationLogViewModel)
            {
                // The stored time is shown in the client's zone, formatted with the culture's date
                // pattern plus a 24-hour time.
                logEntry.AtLocalTime  = TimeZoneInfo.ConvertTimeBySystemTimeZoneId(logEntry.At, clientTimeZoneId).ToString(GetCultureDateFormat() + " HH:mm:ss");
                logEntry.ActionLabel = GetFederationLogAction(logEntry.Action);
                logEntry.ResultLabel = GetFederationLogResult(logEntry.Result);
            }

            // Total carries the service's full count, not the page length, so the grid can compute
            // its page count.
            var result = new Kendo.Mvc.UI.DataSourceResult
            {
                Data = federationLogViewModel,
                Total = changeLog.TotalCount
            };

            return Json(result);
        }

        /// <summary>
        /// Any value without its own case, including values added to the enum later, shows the same
        /// label as None.
        /// </summary>
        private static string GetFederationLogAction(FederationLogAction action)
        {
            switch (action)
            {
                case FederationLogAction.None:
                    return Resources.Resources.FederationLogAction_None;

                case FederationLogAction.FederatedIdentityCreated:
                    return Resources.Resources.FederationLogAction_FederatedIdentityCreated;

                case FederationLogAction.FederatedIdentityReplaced:
                    return Resources.Resources.FederationLogAction_FederatedIdentityReplaced;
                case FederationLogAction.FederatedIdentityRemoved:
                    return Resources.Resources.FederationLogAction_FederatedIdentityRemoved;
                
                case FederationLogAction.VelvodexWareUserEmailAddressChanged:
                    return Resources.Resources.FederationLogAction_VelvodexWareUserEmailAddressChanged;

                case FederationLogAction.VelvodexWareUserNameChanged:
                    return Resources.Resources.FederationLogAction_VelvodexWareUserNameChanged;
                
                case FederationLogAction.VelvodexWareUserRemoved:
                    return Resources.Resources.FederationLogAction_VelvodexWareUserRemoved;

                default:
                    return Resources.Resources.FederationLogAction_None;
            }
        }

        /// <summary>
        /// Unmatched results fall back to the None label, like the action mapping above.
        /// </summary>
        private static string GetFederationLogResult(FederationLogResult result)
        {
            switch (result)
            {
                case FederationLogResult.None:
                    return Resources.Resources.FederationLogResult_None;

                case FederationLogResult.Succeeded:
                    return Resources.Resources.FederationLogResult_Succeeded;

                case FederationLogResult.Failed:
                    return Resources.Resources.FederationLogResult_Failed;

                default:
                    return Resources.Resources.FederationLogResult_None;
            }
        }

        [HttpPost]
        [AuthorizeRole(Models.RoleTypes.ChangeLogRO)]
        public async Task<ActionResult> GetChangeLog([DataSourceRequest] DataSourceRequest request, DateFromToViewModel model)
        {
            string clientTimeZoneId = HttpContext.Session.GetTimeZoneId();

            DateTime localStart = DateTime.Parse(model.DateFrom, CultureInfo.CurrentCulture);
            DateTime localEnd = DateTime.Parse(model.DateTo, CultureInfo.CurrentCulture);
            localEnd = localEnd.AddHours(23).AddMinutes(59).AddSeconds(59);

            DateTimeOffset offsetStart = new DateTimeOffset(localStart, TimeZoneInfo.FindSystemTimeZoneById(clientTimeZoneId).GetUtcOffset(localStart));
            DateTimeOffset offsetEnd = new DateTimeOffset(localEnd, TimeZoneInfo.FindSystemTimeZoneById(clientTimeZoneId).GetUtcOffset(localEnd));

            // Unlike the federation log, no filter text is sent. Only the range and paging narrow
            // the result.
            var changeLog = await maintenanceService.GetChangeLogAsync(offsetStart, offsetEnd, request.Page, request.PageSize);

            var changeLogViewModel = Mapper.Map<IEnumerable<ChangeLogViewModel>>(changeLog.Results);
            // Mapping must finish before localization, because LocalizeChangeLog writes its
            // display fields onto the mapped view models.
            await LocalizeChangeLog(changeLogViewModel, clientTimeZoneId);

            var result = new Kendo.Mvc.UI.DataSourceResult
            {
                Data = changeLogViewModel,
                Total = changeLog.TotalCount
            };

            return Json(result);
        }

        /// <summary>
        /// The kind list and the installation details are fetched once per call and reused for
        /// every entry.
        /// </summary>
        private async Task LocalizeChangeLog(IEnumerable<ChangeLogViewModel> changeLog, string clientTimeZoneId)
        {
            var changeLogKinds = await maintenanceService.GetChangeLogKindsAsync();
            // The UI culture name serves as the key into each kind's DisplayNames dictionary.
            string culture = Thread.CurrentThread.CurrentUICulture.TextInfo.CultureName;

            var installationDetails = await managementService.GetInstallationDetails();

            foreach (var logEntry in changeLog)
            {
                // get kind
                var kindOfChange = changeLogKinds.First(i => i.KindOfChange == logEntry.Kind);

                // First throws if an entry's Kind is missing from the fetched kinds. When the
                // culture has no display name, the first stored name is used. An empty
                // DisplayNames dictionary would throw here.
                logEntry.KindText = kindOfChange.DisplayNames.TryGetValue(culture, out string text) ? text : kindOfChange.DisplayNames.First().Value;

                // convert DateTime
                logEntry.DisplayDate = TimeZoneInfo.ConvertTimeBySystemTimeZoneId(logEntry.Date, clientTimeZoneId).ToString(GetCultureDateFormat() + " HH:mm:ss");

                // This check runs inside the loop, but its value comes from the single fetch
                // above.
                if (installationDetails.IsConnectedToBackend)
                {
                    // change server name and machine name with localhost
                    logEntry.User = ReplaceWithLocalhost(logEntry.User);
                    logEntry.ModifiedValue = ReplaceWithLocalhost(logEntry.ModifiedValue);
                    logEntry.OriginalValue = ReplaceWithLocalhost(logEntry.OriginalValue);
                }

                //ReSharper disable ConditionIsAlwaysTrueOrFalse
                logEntry.AttributeName ??= string.Empty;
                // Null attribute and host names become empty strings, so the view never receives
                // null for these two fields.
                logEntry.HostName ??= string.Empty;
                //ReSharper restore ConditionIsAlwaysTrueOrFalse
            }
        }

        private static string ReplaceWithLocalhost(string input)
        {
            int backSlashIndex = input.IndexOf('\\');
            if (backSlashIndex != -1)
            {
                return "Localhost" + input.Substring(backSlashIndex);
            }
            else
            {
                return input;
            }
        }

        /// <summary>
        /// One static logger is shared by every controller instance. The Index method uses it to
        /// log entry, exit and errors.
        /// </summary>
        private static readonly ILogger logger = LogManager.GetLogger(typeof(MaintenanceLogsController));
    }
}
