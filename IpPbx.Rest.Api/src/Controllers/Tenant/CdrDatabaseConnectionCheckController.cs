/*
 * Web API controller with a single POST action that asks the tenant data provider whether a call
 * detail records connection string is valid and returns that boolean with status 200. Only tenant
 * administrators may call it, and the tenant redirect attribute applies. Failures are logged and
 * mapped to a response by ExceptionHandler.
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
    /// Whether the server connects to a call detail records database with a connection string
    /// (tenant/cdrDatabaseConnectionCheck), before it is saved in the configuration.
    /// </summary>
    public class CdrDatabaseConnectionCheckController : IpPbxTenantController
    {
        static readonly STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(CdrDatabaseConnectionCheckController), true);

        public CdrDatabaseConnectionCheckController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        [ResponseType(typeof(bool))]
        public HttpResponseMessage Post(string connectionString)
        {
            try
            {
                // The connection string is a simple parameter, so Web API binds it from the
                // request URI rather than the body; a false result is still a 200 answer, and only
                // an exception yields an error response.
                return Request.CreateResponse(HttpStatusCode.OK, dataProvider.IsValidCDRConnectionString(connectionString));
            }
            catch (Exception ex)
            {
                const string message = "Cannot check the call detail records database connection";
                logger.Error(message, ex);
                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }
    }
}
