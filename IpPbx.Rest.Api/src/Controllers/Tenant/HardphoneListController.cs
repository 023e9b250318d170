using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Configuration.Model.Parameters;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.UserDomain;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    /// <summary>
    /// IP PBX tenant - Manages the hardphones (it is restricted for IpPbxTenantAdministrator access level only)
    /// </summary>
    public class HardphoneListController : IpPbxTenantController
    {
        private static TorroTia.Tracing.STraceInfo logger = new TorroTia.Tracing.STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(HardphoneController), true);

        public HardphoneListController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
        {
        }

        /// <summary>
        /// Gets a list of hardphone devices based on a query filter
        /// </summary>
        /// <param name="queryParameters">the params to filter by</param>
        /// <returns>a list of hardphones that obey the query filter given</returns> 
        [ResponseType(typeof (DomainList<DcfDeviceInfo>))]
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Post([FromBody]UserDcfDeviceQueryParameters queryParameters)
        {
            try
            {
                // Filtering is done by the data provider. The filter travels in the request body,
                // which is why this read is a Post, and it is passed on as bound.
                var results = dataProvider.Hardphones.GetDevicesInfoList(queryParameters);

                return Request.CreateResponse(HttpStatusCode.OK, results);
            }
            catch (Exception exception)
            {
                const string errorMessage = "cannot get hardphones";
                logger.Error(errorMessage, exception);
                // The shared handler maps the exception to the error response, so the action
                // always returns a response message.
                return ExceptionHandler.HandleIt(Request, errorMessage, exception);
            }
        }
    }
}
