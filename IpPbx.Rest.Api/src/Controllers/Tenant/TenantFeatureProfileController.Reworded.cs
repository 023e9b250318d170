/*
 * Returns the tenant's feature profiles on GET, fetched from the profiles data provider, with
 * status 200 for tenant administrators. Exceptions are logged and converted to an HTTP error by
 * ExceptionHandler.
 */
namespace IpPbx.Rest.Api.Controllers.Tenant
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;
    using System.Net;
    using System.Net.Http;
    using System.Web.Http.Description;

    using IpPbx.Rest.Api.Infrastructure;
    using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
    using IpPbx.Rest.Api.Infrastructure.Redirect;
    using IpPbx.Rest.Api.Infrastructure.Tokens;
    using IpPbx.Rest.Domain;
    using IpPbx.Rest.Domain.TenantDomain;

    using TorroTia.Tracing;

    public class TenantFeatureProfileController : IpPbxTenantController
    {
        private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(TenantFeatureProfile), true);

        public TenantFeatureProfileController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        /// <summary>
        /// The declared response type is a collection of TenantFeatureProfile, matching the list
        /// built from the provider's result below.
        /// </summary>
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [ResponseType(typeof(ICollection<TenantFeatureProfile>))]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Get()
        {
            try
            {
                var featureProfilesList = this.dataProvider.Profiles.GetFeatureProfiles();

                // ToList materializes the provider's sequence before CreateResponse. Any deferred
                // query therefore runs, and can fail, inside the try block, where it is caught,
                // rather than later during serialization.
                return this.Request.CreateResponse(HttpStatusCode.OK, featureProfilesList.ToList());
            }
            catch (Exception e)
            {
                var message = "Cannot get a list of the feature profiles";
                logger.Error(message, e);
                return ExceptionHandler.HandleIt(this.Request, message, e);
            }
        }
    }
}
