/*
 * Accepts a HardphoneOpenVpnAction in the POST body and passes it to
 * dataProvider.Hardphones.ProcessHardphoneOpenVpnAction. It sends back the resulting
 * EnableRemoteOnDeviceResult as the response body. If the call throws, the action logs a fixed
 * message and ExceptionHandler.HandleIt builds the error response from it.
 */
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.TenantDomain;
using System;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using JetBrains.Annotations;
using TorroTia.Tracing;
using System.Diagnostics;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Domain.WebclientDomain;
using IpPbx.Configuration.Model.Info;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    public class HardphoneOpenVpnController : IpPbxTenantController
    {
        private static readonly STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(HardphoneOpenVpnController), true);

        public HardphoneOpenVpnController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }
        
        [ResponseType(typeof(EnableRemoteOnDeviceResult))]
        [TokenAuthorization(requiredAccessLevel: AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Post([FromBody] IpPbx.Rest.Domain.TenantDomain.HardphoneOpenVpnAction action)
        {
            try
            {
                EnableRemoteOnDeviceResult result = dataProvider.Hardphones.ProcessHardphoneOpenVpnAction(action);

                // Success is reported as 201 Created, not 200, with the result object as the body.
                return this.Request.CreateResponse(HttpStatusCode.Created, result);
            }
            catch (Exception exc)
            {               
                const string errorMessage = "Cannot assign upload deskphones.";

                logger.Error(errorMessage, exc);
                return ExceptionHandler.HandleIt(Request, errorMessage, exc);
            }
        }
    }
}
