using System;
using System.Diagnostics;
using System.Globalization;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.TenantDomain;
using JetBrains.Annotations;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    /// <summary>
    /// Reads the tenant's change log, either one entry by id or a page of entries within a date
    /// range.
    /// </summary>
    [UsedImplicitly]
    public class TenantAdministrationLogController : IpPbxTenantController
    {
        private static STraceInfo logger = new STraceInfo(
            new TraceSwitch("Mgmt", "Mgmt", "2"),
            typeof(TenantAdministrationLogController), traceSwitch: true);

        public TenantAdministrationLogController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
        {
        }

        /// <summary>
        /// Gets the administration log. If the changelogId is null all logs are returned; otherwise the information for the given changeLogId is returned.
        /// </summary>
        /// <param name="changeLogId">The identifier of the change log entry.</param>
        /// <param name="page">Page number for the logs returned.</param>
        /// <param name="pageSize">Size of Page for the logs returned.</param>
        /// <param name="startDate">Start date.</param>
        /// <param name="endDate">End date.</param>
        /// <returns>
        /// Paginated list of administration log entries. If given identifier is null all logs are returned; otherwise the information for the given identifier is returned.
        /// </returns>
        /// <response code="200">Operation Successful</response>
        /// <response code="401">Receives Authorization has been denied for this request.</response>
        /// <response code="400">Receives An error occurred while processing your request.</response>
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [ResponseType(typeof(DomainList<ChangeLogInfo>))]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Get([FromUri]int? changeLogId = null,
            int page = 1, int pageSize = 50, string startDate = null, string endDate = null)
        {
            try
            {

                // Once an id is given, the paging and date arguments are ignored.
                if (changeLogId != null)
                {
                    // return single entity
                    DomainList<ChangeLogInfo> entities = dataProvider.AdministrationLog.GetAdministrationLog(changeLogId.Value);
                    // Even a single entry comes back wrapped in a DomainList, the same type as the
                    // paged result.
                    return Request.CreateResponse(HttpStatusCode.OK, entities);
                }

                DateTime start;
                DateTime end;

                //search in date frame

                if (string.IsNullOrEmpty(startDate))
                {
                    // No start date means no lower bound, because MinValue comes before every
                    // entry.
                    start = DateTime.MinValue;
                }
                else
                {
                    // Dates must be exactly yyyyMMdd, for example "20240131"; any other form
                    // throws FormatException and goes to the handler.
                    start = DateTime.ParseExact(startDate, "yyyyMMdd", CultureInfo.InvariantCulture);
                }

                if (string.IsNullOrEmpty(endDate))
                {
                    // No end date means no upper bound. An end date is parsed to midnight, so
                    // whether that day counts depends on the provider.
                    end = DateTime.MaxValue;
                }
                else
                {
                    end = DateTime.ParseExact(endDate, "yyyyMMdd", CultureInfo.InvariantCulture);
                }

                // The page defaults to 1 and the page size to 50, and they are passed on without
                // checking.
                DomainList<ChangeLogInfo> entities2 = dataProvider.AdministrationLog.GetAdministrationLog(start, end, page, pageSize);
                    return Request.CreateResponse(HttpStatusCode.OK, entities2);

            }
            catch (Exception e)
            {
                // One message covers failures of the single-entry read and the ranged read alike.
                string message = "cannot get the administration log";
                logger.Error(message, e);
                return ExceptionHandler.HandleIt(Request, message, e);
            }
        }

    }
}
