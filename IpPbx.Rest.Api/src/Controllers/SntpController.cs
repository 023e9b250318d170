/*
 * Returns the tenant's SNTP server setting as a string to callers with tenant administration
 * access, reading it through the data provider inherited from IpPbxTenantController. Any exception
 * is logged with the tenant id and then turned into a response by ExceptionHandler.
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
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers
{
	public class SntpController : IpPbxTenantController
    {
        private static readonly STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(SntpController), true);

        public SntpController(IDataProvidersContextFactory dataProvidersFactory)
			: base(dataProvidersFactory)
        {}

        [ResponseType(typeof(string))]
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Get(int tenantId)
        {
            try
            {
                // tenantId is not passed to this lookup; what is read rests on the inherited
                // provider, and the id only appears in the error text below.
                var sntpData = dataProvider.GetSntpServer();
                return Request.CreateResponse(HttpStatusCode.OK, sntpData);
            }
            catch (Exception ex)
            {
                var message = string.Format("cannot get sntp server of tenantId {0}", tenantId);
                logger.Error(message, ex);
                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }
    }
}
