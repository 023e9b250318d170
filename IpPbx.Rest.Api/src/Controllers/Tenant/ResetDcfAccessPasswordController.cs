/*
 * Offers a bodiless POST for service administrators that asks dataProvider.SystemSettings to reset
 * the DCF local web access password. On success it answers 200 with no content, so the response
 * does not include a password.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using JetBrains.Annotations;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    [UsedImplicitly]
    public class ResetDcfAccessPasswordController : IpPbxTenantController
    {
        private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(ResetDcfAccessPasswordController));


        public ResetDcfAccessPasswordController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
        {
        }



        // Post /api/v1/admin/resetdcfaccesspasswor
        [TokenAuthorization(AccessLevel.ServiceAdmin)]
        [ResponseType(typeof(object))]
        public HttpResponseMessage Post()
        {
            try
            {
                // The call takes no arguments and nothing is read from the request, so every call
                // of this action asks for the same reset.
                dataProvider.SystemSettings.ResetDCFLocalWebAccessPassword();

                return Request.CreateResponse(HttpStatusCode.OK);
            }
            catch (Exception ex)
            {
                const string message = "Could not reset the DCF local web access password.";
                // The failure is logged before ExceptionHandler builds the response, so the trace
                // keeps the full exception.
                logger.Error(message, ex);
                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }
    }
}
