/*
 * Reports whether the firmware information service can be reached, for tenant administrators. Get
 * awaits the connection check of the firmwares data provider and returns its bool as the 200 body.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    /// <summary>Whether the firmware information service answers (tenant/fisConnection).</summary>
    public class FisConnectionController : IpPbxTenantController
    {
        /// <summary>
        /// One static tracer serves all instances of this controller, on the shared "Mgmt" switch.
        /// </summary>
        static readonly STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(FisConnectionController), true);

        public FisConnectionController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        [ResponseType(typeof(bool))]
        public async Task<HttpResponseMessage> Get()
        {
            try
            {
                // A check that returns false still gives 200 with false in the body. Only an
                // exception, including one raised by the awaited task, goes through the catch and
                // ExceptionHandler.
                return Request.CreateResponse(HttpStatusCode.OK, await dataProvider.Firmwares.CheckFisConnection());
            }
            catch (Exception ex)
            {
                const string message = "Check FIS connection failed";
                logger.Error(message, ex);
                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }
    }
}
