/*
 * Lists and cancels the tenant's active calls. GET returns the collection from the active-calls
 * data provider with status 200. DELETE takes a call id from the URI and asks the same provider to
 * cancel that call. Both actions trace exceptions through the shared logger and return whatever
 * ExceptionHandler builds, so no exception leaves the controller.
 */
namespace IpPbx.Rest.Api.Controllers.Tenant
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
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

    [UsedImplicitly]
    public class TenantActiveCallsController : IpPbxTenantController
    {
        private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(TenantActiveCallsController), true);

        public TenantActiveCallsController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [ResponseType(typeof(ICollection<ActiveCallInfo>))]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Get()
        {
            try
            {
                // Whatever the provider returns, including an empty collection, is sent with
                // status 200.
                var activeCallList = this.dataProvider.ActiveCalls.GetActiveCalls();

                return this.Request.CreateResponse(HttpStatusCode.OK, activeCallList);
            }
            catch (Exception e)
            {
                var message = "cannot get the active calls list";
                logger.Error(message, e);
                return ExceptionHandler.HandleIt(this.Request, message, e);
            }
        }

        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Delete([FromUri]uint callId)
        {
            try
            {
                // CancelCall reports failure through its boolean result, not an exception. A false
                // result is answered with 403 Forbidden, whatever reason CancelCall had for
                // refusing, while thrown exceptions go through ExceptionHandler instead.
                var successful = this.dataProvider.ActiveCalls.CancelCall(callId);

                if (successful)
                {
                    return this.Request.CreateResponse(HttpStatusCode.OK);
                }

                return this.Request.CreateResponse(HttpStatusCode.Forbidden);
            }
            catch (Exception e)
            {
                var message = "cannot cancel active calls";
                logger.Error(message, e);
                return ExceptionHandler.HandleIt(this.Request, message, e);
            }
        }
    }
}
