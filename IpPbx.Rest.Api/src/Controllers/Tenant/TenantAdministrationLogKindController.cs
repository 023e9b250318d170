/*
 * Exposes a read-only list of the kinds of change the tenant administration log can record,
 * fetched through the data provider's administration log and returned with status 200. Any
 * exception is logged and handed to ExceptionHandler, which builds the error response instead of
 * letting the exception escape the request.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Configuration.Model.Info;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using JetBrains.Annotations;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    /// <summary>
    ///     IP PBX Tenant - Retrieves all kinds of administration event types
    ///     (this route is restricted for tenant administrator accesslevel only)
    /// </summary>
    [UsedImplicitly]
    public class TenantAdministrationLogKindController : IpPbxTenantController
    {
        private static TorroTia.Tracing.STraceInfo logger = new TorroTia.Tracing.STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(TenantAdministrationLogKindController), true);

        public TenantAdministrationLogKindController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
        {
        }

        /// <summary>
        ///     Retrieve all kinds of administration Infos
        /// </summary>
        /// <returns>list of kinds of changes</returns>
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [ResponseType(typeof(ICollection<KindOfChangeInfo>))]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Get()
        {
            try
            {
                // The list comes straight from the administration log provider; no filtering or
                // paging is applied here, so the response holds whatever that call returns.
                var kindsOfChangeInfos = dataProvider.AdministrationLog.GetAllKindsOfChangeInfos();

                return Request.CreateResponse(HttpStatusCode.OK, kindsOfChangeInfos);
            }
            catch (Exception exception)
            {
                // The same fixed text is written to the trace log and passed to ExceptionHandler
                // along with the caught exception.
                const string errorMessage = @"cannot get the kinds of change infos";
                logger.Error(errorMessage, exception);
                return ExceptionHandler.HandleIt(Request, errorMessage, exception);
            }
        }
    }
}
