/*
 * Lets a tenant administrator list the calls currently active for the tenant and cancel one by its
 * id. Both actions go through the active calls provider of the base controller. Failures in either
 * action are logged and turned into a response by the shared exception handler.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.Extensions.Info;
using JetBrains.Annotations;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    [UsedImplicitly]
    public class TenantActiveCallsController : IpPbxTenantController
    {
        private static STraceInfo logger = new STraceInfo(new System.Diagnostics.TraceSwitch("Mgmt", "Mgmt", "2"), typeof(TenantActiveCallsController), true);

        public TenantActiveCallsController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        /// <summary>
        /// Get the list of active calls of the current tenant
        /// </summary>
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [ResponseType(typeof(ICollection<ActiveCallInfo>))]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Get()
        {
            try
            {
                // The collection from the provider is sent unchanged with status 200.
                var result = dataProvider.ActiveCalls.GetActiveCalls();
                return Request.CreateResponse(HttpStatusCode.OK, result);
            }
            catch (Exception exception)
            {
                const string msg = "cannot get the active calls list";
                logger.Error(msg, exception);
                return ExceptionHandler.HandleIt(Request, msg, exception);
            }
        }

        /// <summary>
        /// Cancel an active call of current tenant.
        /// </summary>
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Delete([FromUri] uint callId)
        {
            try
            {
                // A true result from CancelCall is answered with 200 and a false one with 403
                // Forbidden; neither response carries a body.
                if (dataProvider.ActiveCalls.CancelCall(callId))
                {
                    return Request.CreateResponse(HttpStatusCode.OK);
                }

                return Request.CreateResponse(HttpStatusCode.Forbidden);
            }
            catch (Exception exception)
            {
                // Exceptions, as opposed to a false result, go through the exception handler
                // rather than the 403 path.
                const string msg = "cannot cancel active calls";
                logger.Error(msg, exception);
                return ExceptionHandler.HandleIt(Request, msg, exception);
            }
        }
    }
}
