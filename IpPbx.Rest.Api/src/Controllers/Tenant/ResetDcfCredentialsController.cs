/*
 * Lets a service administrator reset the DCF credentials of the hardphones with a DELETE request.
 * The action calls dataProvider.Hardphones.ResetDcfCredentials and answers 200 OK with no body.
 * Any exception is logged through the shared Mgmt trace switch and converted into the response by
 * ExceptionHandler.HandleIt.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Web.Http.Description;

using IpPbx.Rest.Api.Attributes.ActionFilters;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;

using JetBrains.Annotations;

using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    public class ResetDcfCredentialsController : IpPbxTenantController
    {
        private static STraceInfo logger = new STraceInfo(new System.Diagnostics.TraceSwitch("Mgmt", "Mgmt", "2"), typeof(ResetDcfCredentialsController), true);

        public ResetDcfCredentialsController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
        {
        }

        [ResponseType(typeof(void))]
        [TokenAuthorization(AccessLevel.ServiceAdmin)]
        public HttpResponseMessage Delete()
        {
            try
            {
                // Takes no arguments, so this action cannot narrow the reset to a single phone. An
                // exception thrown here is logged below before the error response is built.
                dataProvider.Hardphones.ResetDcfCredentials();
                return Request.CreateResponse(HttpStatusCode.OK);
            }
            catch (Exception ex)
            {
                var errorMessage = "Cannot reset DCF SIP Credentials for hardphones!";
                logger.Error(errorMessage, ex);
                return ExceptionHandler.HandleIt(Request, errorMessage, ex);
            }
        }
    }
}
