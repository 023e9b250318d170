using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http.Description;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    /// <summary>
    /// API Controller to reset all SIP Credentials for DCF Hardphones
    /// </summary>
    public class ResetDcfCredentialsController : IpPbxTenantController
    {
        /// <summary>
        /// Trace logger
        /// </summary>
        private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(ResetDcfCredentialsController), true);

        /// <summary>
        /// Creates a new API controller to reset all SIP Credentials for DCF Hardphones.
        /// </summary>
        /// <param name="dataProvidersFactory">Required in order to be able to access the database.</param>
        public ResetDcfCredentialsController(DataProvidersFactory.IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        /// <summary>
        /// Deletes all dcf credentials 
        /// </summary>
        /// <remarks>
        /// This method requires the authorization header value to be set as "Bearer [token]" in order to authenticate and authorize the access to this method.
        /// </remarks>
        /// <returns>HTTP OK when the credentials were reset.</returns>
        [ResponseType(typeof(void))]
        [TokenAuthorization(AccessLevel.ServiceAdmin)]
        public HttpResponseMessage Delete()
        {
            // The action is named Delete, but it resets the DCF credentials of all hardphones in a
            // single call with no per-device input.
            try
            {
                // The call takes no arguments, so it always resets every device, and nothing here
                // asks for confirmation.
                this.dataProvider.Hardphones.ResetDcfCredentials();
                return Request.CreateResponse(HttpStatusCode.OK);
            }
            catch (Exception exception)
            {
                // The same text is used for the log entry and for the error response.
                var errorMessage = "Cannot reset DCF SIP Credentials for hardphones!";
                logger.Error(errorMessage, exception);
                return ExceptionHandler.HandleIt(Request, errorMessage, exception);
            }
        }
    }
}
