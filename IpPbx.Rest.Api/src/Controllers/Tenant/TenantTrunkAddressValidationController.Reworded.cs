/*
 * Checks a remote trunk address for a tenant. GET passes the address query value to the data
 * provider's TrunkGroup.ValidateRemoteTrunkAddress and returns the AddressValidationResult with
 * 200. Unlike the service-admin controllers, it needs TenantAdministration access and carries
 * IpPbxRedirect for the tenant context. Any exception is logged and turned into a response by
 * ExceptionHandler.HandleIt.
 */
using System;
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
using IpPbx.Rest.Domain.TenantDomain.Trunks;
using JetBrains.Annotations;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    /// <summary>
    /// All action in this controller  should be mounted under the tenant
    /// </summary>
    [UsedImplicitly]
    public class TenantTrunkAddressValidationController
        : IpPbxTenantController
    {
        public TenantTrunkAddressValidationController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [ResponseType(typeof(AddressValidationResult))]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Get(string address)
        {
            try
            {
                var result = dataProvider.TrunkGroup.ValidateRemoteTrunkAddress(address);
                return Request.CreateResponse(HttpStatusCode.OK, result);
            }
            catch (Exception ex)
            {
                const string message = "Cannot get the trunks.";
                logger.Error(message, ex);
                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }

        /// <summary>
        /// Declared after the action but static, so it is initialized before the first request uses
        /// it in the catch block.
        /// </summary>
        private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(TenantTrunkAddressValidationController), true);
    }
}
