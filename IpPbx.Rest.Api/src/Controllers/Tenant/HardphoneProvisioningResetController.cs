/*
 * Resets the redirect and predesigned provisioning URLs of the tenant's hardphones in response to
 * a GET request. The controller receives a redirect provisioning service client by injection. On
 * each call it reads from a new IpPbxConfiguration whether RPS is enabled and hands the flag and
 * the client to the Hardphones provider before asking it to reset.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Diagnostics;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.CommonServices;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.Infrastructure;
using TorroTia.Tracing;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.Configuration;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    public class HardphoneProvisioningResetController : IpPbxTenantController
    {
        private readonly IRedirectProvisioningService rpsClient;
        private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof (HardphoneProvisioningResetController), true);

        public HardphoneProvisioningResetController(IDataProvidersContextFactory dataProvidersFactory, IRedirectProvisioningService rpsClient) : base(dataProvidersFactory)
        {
            this.rpsClient = rpsClient;
        }

        /// <summary>
        /// Reset Redirect and Predesigned Provisioning URLs.
        /// </summary>
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Get()
        {
            try
            {
                var config = new IpPbxConfiguration();
                var isRpsEnabled = config.IsRpsEnabled();
                // This must come before the reset: ResetProvisioningUrl takes no arguments, so the
                // RPS flag and client can only reach it through this earlier call on the same
                // provider.
                dataProvider.Hardphones.SetRpsClient(isRpsEnabled, rpsClient);
                dataProvider.Hardphones.ResetProvisioningUrl();
                // Success returns status 200 with no body.
                return Request.CreateResponse(HttpStatusCode.OK);
            }
            catch (Exception e)
            {
                var msg = "Could not reset provisioning urls";
                logger.Error(msg, e);
                return Request.HandleIt(msg, e);
            }
        }
    }
}
