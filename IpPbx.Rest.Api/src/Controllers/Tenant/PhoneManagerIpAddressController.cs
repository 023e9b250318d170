/*
 * Answers the phone manager's IP address as a string from the phone manager data provider on GET,
 * with 200. A failure is logged and answered by the shared exception handler with a fixed message.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using TorroTia.Tracing;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    /// <summary>The address of the phone manager (tenant/phonemanageripaddress): the PBX service's.</summary>
    public class PhoneManagerIpAddressController : IpPbxTenantController
    {
        private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(PhoneManagerIpAddressController), true);

        public PhoneManagerIpAddressController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        [ResponseType(typeof(string))]
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Get()
        {
            try
            {
                // The address is returned as the provider gives it, and a null or empty value
                // still answers 200.
                return Request.CreateResponse(HttpStatusCode.OK, dataProvider.PhoneManager.GetIpAddress());
            }
            catch (Exception ex)
            {
                string message = "Cannot get the phone manager's address";
                logger.Error(message, ex);
                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }
    }
}
