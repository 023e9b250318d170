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
    /// <summary>
    /// Whether an address range is valid and overlaps none of the phone manager's other ranges
    /// (tenant/pmcaddressrangevalidate; the range's own id when it is edited).
    /// </summary>
    public class PmcAddressRangeValidationController : IpPbxTenantController
    {
        private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(PmcAddressRangeValidationController), true);

        public PmcAddressRangeValidationController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        [ResponseType(typeof(bool))]
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Get(string fromAddress, string toAddress, int? addressRangeId = null)
        {
            try
            {
                return Request.CreateResponse(HttpStatusCode.OK, dataProvider.PhoneManager.IsValidIpAddressRange(addressRangeId, fromAddress, toAddress));
            }
            catch (Exception ex)
            {
                string message = "Cannot validate the address range";
                logger.Error(message, ex);
                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }
    }
}
