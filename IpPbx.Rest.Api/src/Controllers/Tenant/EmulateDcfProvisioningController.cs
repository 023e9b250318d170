/*
 * Lets a service administrator trigger an emulated provisioning of a DCF device identified by MAC
 * address and activation key. The action reads the PowerCloud API flag from configuration and
 * passes it, with both inputs, to dataProvider.Hardphones.EmulateDcfProvisioning. The boolean
 * result maps to 200 or 500. There is no try/catch, so exceptions propagate to the Web API
 * pipeline instead of going through ExceptionHandler.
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
    public class EmulateDcfProvisioningController : IpPbxTenantController
    {
        private static STraceInfo logger = new STraceInfo(
            new TraceSwitch("Mgmt", "Mgmt", "2"),
            typeof(EmulateDcfProvisioningController)
        );

        public EmulateDcfProvisioningController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        /// <summary>
        /// Emulates the provisioning of the DCF device specified by macAddress
        /// </summary>
        [TokenAuthorization(AccessLevel.ServiceAdmin)]
        public HttpResponseMessage Post(string macAddress, string activationKey)
        {
            // A new IpPbxConfiguration is created for each request, so the flag is read on every
            // call.
            var powerCloudApiEnabled = new IpPbxConfiguration().GetPowerCloudApiEnabled();
            if (this.dataProvider.Hardphones.EmulateDcfProvisioning(powerCloudApiEnabled, macAddress, activationKey))
            {
                return Request.CreateResponse(HttpStatusCode.OK);
            }
            else
            {
                // A false result yields 500 with no body and no log entry.
                return this.Request.CreateResponse(HttpStatusCode.InternalServerError);
            }
        }
    }
}
