/*
 * Lets user administrators trigger an emulated provisioning of a DECT base station, identified by
 * hardwareId, into the DECT system given by dectSystemId. Both values go to
 * dataProvider.Hardphones.EmulateDectAscomProvisioning, and its result maps to 200 for true and
 * 500 with no body for false. Nothing is caught here, so a provider exception propagates to the
 * Web API pipeline rather than through ExceptionHandler.
 */
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.Auth;
using IpPbx.Rest.Api.Infrastructure.Configuration;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using TorroTia.Exceptions;
using TorroTia.Tracing;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    public class EmulateDectAscomProvisioningController : IpPbxTenantController
    {
        private static STraceInfo logger = new STraceInfo(
            new TraceSwitch("Mgmt", "Mgmt", "2"),
            typeof(EmulateDectAscomProvisioningController)
        );

        public EmulateDectAscomProvisioningController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        /// <summary>
        /// Emulates the provisioning of the DECT Ascom base station specified by hardwareId
        /// </summary>
        [ResponseType(typeof(HttpResponseMessage))]
        [TokenAuthorization(AccessLevel.UserAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Post(string hardwareId, int dectSystemId)
        {
            // Neither input is checked here; handling a null hardwareId or an unknown dectSystemId
            // is left to the provider.
            if (this.dataProvider.Hardphones.EmulateDectAscomProvisioning(hardwareId, dectSystemId))
            {
                return Request.CreateResponse(HttpStatusCode.OK);
            }
            else
            {
                return this.Request.CreateResponse(HttpStatusCode.InternalServerError);
            } 
        }
    }
}
