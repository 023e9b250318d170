#region Using Directives

using System;
using System.Diagnostics;
using TorroTia.Tracing;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure;
using System.Net;
using System.Net.Http;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using JetBrains.Annotations;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Domain.TenantDomain;

#endregion

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    [UsedImplicitly]
    public class TenantAdministrationLogController : IpPbxTenantController
    {
        #region Fields

        private static STraceInfo logger = new STraceInfo(
                                new TraceSwitch("Mgmt", "Mgmt", "2"),
                                typeof(TenantAdministrationLogController), true);
        #endregion

        public TenantAdministrationLogController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [ResponseType(typeof(DomainList<ChangeLogInfo>))]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Get(
                            [FromUri] int? changeLogId = null,
                            int page = 1, 
                            int pageSize = 50,
                            string startDate = null,
                            string endDate = null)
        {
            try
            {
                // A change-log id takes priority: page, pageSize and both dates are ignored when
                // it is present.
                if (changeLogId.HasValue)
                {
                    var entryResult = this.dataProvider.AdministrationLog.GetAdministrationLog(changeLogId.Value);

                    return Request.CreateResponse(HttpStatusCode.OK, entryResult);
                }

                DateTime start;
                // Null or empty bounds become DateTime.MinValue and DateTime.MaxValue, so omitting
                // one leaves that side of the range open. Omitting both asks for every entry,
                // still paged.
                if (string.IsNullOrEmpty(startDate))
                {
                    start = DateTime.MinValue;
                }
                else
                {
                    // The format needs exactly four year digits, two month digits and two day
                    // digits with no separators. Any other shape throws FormatException, which the
                    // catch turns into an error response.
                    start = DateTime.ParseExact(startDate, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
                }

                DateTime end;
                if (string.IsNullOrEmpty(endDate))
                {
                    end = DateTime.MaxValue;
                }
                else
                {
                    end = DateTime.ParseExact(endDate, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture); 
                }
                
                // The defaults of page 1 and pageSize 50 apply when the query omits them.
                var result = this.dataProvider.AdministrationLog.GetAdministrationLog(start, end, page, pageSize);

                return Request.CreateResponse(HttpStatusCode.OK, result);
            }
            catch (Exception ex)
            {
                string message = "cannot get the administration log";

                logger.Error(message, ex);

                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }
    }
}
