/*
 * Checks a proposed trunk group routing entry for tenant administrators. The posted
 * TrunkGroupRouting goes to dataProvider.TrunkGroup.IsRoutingEntryValid, and the
 * RoutedNumberValidationResult it computes is returned with 200. Because the status is 200
 * whenever the provider returns, the validation verdict is carried in the body. Exceptions are
 * logged and converted by ExceptionHandler.HandleIt.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;

using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.Auth;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.TenantDomain.Trunks;

using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    using JetBrains.Annotations;

    /// <summary>
    /// Tells JetBrains code analysis that the class is used implicitly; Web API creates it through
    /// controller discovery.
    /// </summary>
    [UsedImplicitly]
    public class RoutedNumbersValidationController : IpPbxTenantController
    {
        private static STraceInfo logger = new STraceInfo(
            new TraceSwitch("Mgmt", "Mgmt", "2"),
            typeof(RoutedNumbersValidationController)
        );

        public RoutedNumbersValidationController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        /// <summary>
        /// Validate given routing entry.
        /// The entry the the request is already taken into account.
        /// </summary>
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [ResponseType(typeof(AddressValidationResult))]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Post([FromBody] TrunkGroupRouting routingEntry)
        {
            try
            {
                // routingEntry is passed as bound, null included, with no check before the
                // provider call.
                RoutedNumberValidationResult computedRouting = dataProvider.TrunkGroup.IsRoutingEntryValid(routingEntry);
                return this.Request.CreateResponse(HttpStatusCode.OK, computedRouting);
            }
            catch (Exception ex)
            {
                var usrMessage = "Cannot validate the routingEntry";
                logger.Error(usrMessage, ex);
                return ExceptionHandler.HandleIt(this.Request, usrMessage, ex);
            }
        }
    }
}
