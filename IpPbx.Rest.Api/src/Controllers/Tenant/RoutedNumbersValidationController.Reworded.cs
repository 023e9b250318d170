/*
 * Checks a single trunk group routing entry posted in the request body. The check is done by
 * dataProvider.TrunkGroup.IsRoutingEntryValid, and the action returns its AddressValidationResult.
 * Exceptions are logged and turned into a response by ExceptionHandler.HandleIt.
 */
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Domain.TenantDomain.Trunks;
using JetBrains.Annotations;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    /// <summary>
    /// UsedImplicitly marks the class as used although nothing references it directly; Web API
    /// discovers and creates controllers by reflection.
    /// </summary>
    [UsedImplicitly]
    public class RoutedNumbersValidationController : IpPbxTenantController
    {
        private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(RoutedNumbersValidationController), true);

        public RoutedNumbersValidationController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        [TokenAuthorization(requiredAccessLevel: AccessLevel.TenantAdministration)]
        [ResponseType(typeof(AddressValidationResult))]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Post([FromBody] TrunkGroupRouting routingEntry)
        {
            try
            {
                var validationResult = dataProvider.TrunkGroup.IsRoutingEntryValid(routingEntry);
                // The status is 200 whether or not the entry is valid. The verdict is only in the
                // body, so callers must inspect the result rather than the status code.
                return this.Request.CreateResponse(HttpStatusCode.OK, validationResult);
            }
            catch (Exception exc)
            {
                const string errorMessage = "Cannot validate the routingEntry";
                logger.Error(errorMessage, exc);
                return ExceptionHandler.HandleIt(Request, errorMessage, exc);
            }
        }
    }
}
