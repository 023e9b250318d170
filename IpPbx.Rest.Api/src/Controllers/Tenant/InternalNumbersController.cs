/*
 * Answers the tenant's internal numbers with their owners, as a list from the phone numbers data
 * provider, with 200 on success. A failure is logged and answered by the shared exception handler
 * with a fixed message.
 */
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using JetBrains.Annotations;
using TorroTia.Tracing;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    /// <summary>
    /// Marks the class as used even though no code references it, since Web API finds controllers
    /// by reflection.
    /// </summary>
    [UsedImplicitly]
    public class InternalNumbersController : IpPbxTenantController
    {
        private static readonly STraceInfo logger =
            new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(InternalNumbersController), true);

        public InternalNumbersController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory) { }

        /// <summary>
        /// Get the tenant's internal numbers with their owners
        /// </summary>
        [ResponseType(typeof(IEnumerable<InternalNumberInfo>))]
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Get()
        {
            try
            {
                // The provider's result is serialized as returned, and an empty result still
                // answers 200.
                return Request.CreateResponse(HttpStatusCode.OK, dataProvider.PhoneNumbers.GetInternalNumberInfos());
            }
            catch (Exception e)
            {
                const string message = "Cannot get the internal numbers.";
                logger.Error(message, e);
                return ExceptionHandler.HandleIt(Request, message, e);
            }
        }
    }
}
