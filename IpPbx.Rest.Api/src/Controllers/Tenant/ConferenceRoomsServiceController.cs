/*
 * Web API controller with one GET that reports the conference service's state, taken from the
 * ConferenceRooms provider, to tenant administrators. Failures are logged under the action text
 * and turned into a response by ExceptionHandler, the same text serving as both log entry and
 * error message.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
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
    /// <summary>Whether the conference service runs (tenant/conferenceroomsservice).</summary>
    public class ConferenceRoomsServiceController : IpPbxTenantController
    {
        static readonly STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(ConferenceRoomsServiceController), true);

        public ConferenceRoomsServiceController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        [ResponseType(typeof(ConferenceRoomsServiceState))]
        public HttpResponseMessage Get()
        {
            try
            {
                // The state object is returned exactly as the provider builds it, with status 200.
                return Request.CreateResponse(HttpStatusCode.OK, dataProvider.ConferenceRooms.GetServiceState());
            }
            catch (Exception exception)
            {
                const string action = "Cannot get the state of the conference service";
                logger.Error(action, exception);
                return ExceptionHandler.HandleIt(Request, action, exception);
            }
        }
    }
}
