/*
 * Applies an OpenVPN action to a hardphone for tenant administrators. The posted
 * HardphoneOpenVpnAction is handed unchanged to
 * dataProvider.Hardphones.ProcessHardphoneOpenVpnAction, and its EnableRemoteOnDeviceResult is
 * returned with 201 Created. Failures are logged and converted by ExceptionHandler.HandleIt.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;

using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.Auth;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.TenantDomain;

using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    public class HardphoneOpenVpnController : IpPbxTenantController
    {
        private static readonly STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"),
            typeof(HardphoneOpenVpnController));

        public HardphoneOpenVpnController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        /// <summary>
        /// Set the OpenVpn configuration on Device
        /// </summary>
        [ResponseType(typeof(Configuration.Model.Info.EnableRemoteOnDeviceResult))]
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Post([FromBody] HardphoneOpenVpnAction action)
        {
            try
            {
                // action is passed without a null check. A body that fails to bind arrives as
                // null, and handling it is left to the provider.
                Configuration.Model.Info.EnableRemoteOnDeviceResult result =
                    this.dataProvider.Hardphones.ProcessHardphoneOpenVpnAction(action);

                // The status is 201 for any returned result, so details of the outcome exist only
                // in the serialized EnableRemoteOnDeviceResult.
                return this.Request.CreateResponse(HttpStatusCode.Created, result);
            }
            catch (Exception ex)
            {
                var usrMessage = "Cannot assign upload deskphones.";
                logger.Error(usrMessage, ex);
                return ExceptionHandler.HandleIt(this.Request, usrMessage, ex);
            }
        }
    }
}
