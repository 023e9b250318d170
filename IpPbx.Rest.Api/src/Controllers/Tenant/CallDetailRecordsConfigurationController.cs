/*
 * Reads and replaces the tenant's call detail records configuration over HTTP. Get hands back
 * whatever object the tenant data provider returns, and Put passes the bound body straight to the
 * provider's setter. Both need tenant administration and carry the tenant redirect attribute. Any
 * exception from either call is logged under the shared tracer and turned into the response by
 * ExceptionHandler.
 */
using System;
using System.Diagnostics;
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
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    /// <summary>
    /// How the server logs call detail records (tenant/calldetailrecordsconfiguration): read and
    /// written through the tenant data provider.
    /// </summary>
    public class CallDetailRecordsConfigurationController : IpPbxTenantController
    {
        /// <summary>
        /// Static, so every instance of this controller writes through one tracer; the default
        /// value "2" of the "Mgmt" switch is TraceLevel.Warning unless configuration sets that
        /// switch otherwise.
        /// </summary>
        static readonly STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(CallDetailRecordsConfigurationController), true);

        public CallDetailRecordsConfigurationController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        [ResponseType(typeof(CallDetailRecordsConfiguration))]
        public HttpResponseMessage Get()
        {
            try
            {
                return Request.CreateResponse(HttpStatusCode.OK, dataProvider.GetCallDetailRecordsConfiguration());
            }
            catch (Exception ex)
            {
                const string message = "Cannot get the call detail records configuration";
                logger.Error(message, ex);
                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }

        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Put([FromBody] CallDetailRecordsConfiguration configuration)
        {
            try
            {
                // The body is neither null-checked nor validated here, so an empty or unparsable
                // body reaches the setter as it is, and any error the setter raises ends in the
                // catch below.
                dataProvider.SetCallDetailRecordsConfiguration(configuration);
                return Request.CreateResponse(HttpStatusCode.OK);
            }
            catch (Exception ex)
            {
                const string message = "Cannot set the call detail records configuration";
                logger.Error(message, ex);
                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }
    }
}
