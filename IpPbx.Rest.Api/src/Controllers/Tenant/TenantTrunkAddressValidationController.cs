/*
 * Checks a remote trunk address for tenant administrators. The GET action takes the address from
 * the request, marks itself for tenant-context redirection and hands the address to
 * dataProvider.TrunkGroup.ValidateRemoteTrunkAddress. It returns the AddressValidationResult with
 * 200 OK, while exceptions are logged and turned into the response by ExceptionHandler.HandleIt.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Web.Http.Description;

using IpPbx.Rest.Api.Attributes.ActionFilters;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;

using JetBrains.Annotations;

using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    [UsedImplicitly]
    public class TenantTrunkAddressValidationController : IpPbxTenantController
    {
        private static STraceInfo logger = new STraceInfo(new System.Diagnostics.TraceSwitch("Mgmt", "Mgmt", "2"), typeof(TenantTrunkAddressValidationController), true);

        public TenantTrunkAddressValidationController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
        {
        }

        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [ResponseType(typeof(Domain.TenantDomain.Trunks.AddressValidationResult))]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Get(string address)
        {
            try
            {
                // The address string is passed on without any check here. The
                // AddressValidationResult is returned as the body, and only a thrown exception
                // leads to the error path below.
                Domain.TenantDomain.Trunks.AddressValidationResult validationResult = dataProvider.TrunkGroup.ValidateRemoteTrunkAddress(address);
                return Request.CreateResponse(HttpStatusCode.OK, validationResult);
            }
            catch (Exception ex)
            {
                var errorMessage = "Cannot get the trunks.";
                logger.Error(errorMessage, ex);
                return ExceptionHandler.HandleIt(Request, errorMessage, ex);
            }
        }
    }
}
