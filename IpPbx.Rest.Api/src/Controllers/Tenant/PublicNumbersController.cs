namespace IpPbx.Rest.Api.Controllers.Tenant
{
    #region using

    using System;
    using System.Net;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using System.Web;
    using System.Web.Http;
    using System.Web.Http.Description;

    using IpPbx.Rest.Api.Infrastructure;
    using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
    using IpPbx.Rest.Api.Infrastructure.Redirect;
    using IpPbx.Rest.Api.Infrastructure.Tokens;
    using IpPbx.Rest.Domain;
    using IpPbx.Rest.Domain.TenantDomain;

    using JetBrains.Annotations;

    using TorroTia.Tracing;

    using TenantDomain = Domain.TenantDomain;

    #endregion

    /// <summary>
    /// Public Numbers Controller
    /// </summary>
    [UsedImplicitly]
    public class PublicNumbersController : IpPbxTenantController
    {
        private static STraceInfo logger = new STraceInfo(new System.Diagnostics.TraceSwitch("Mgmt", "Mgmt", "2"), typeof(PublicNumbersController), true);
        public PublicNumbersController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory) {}

        /// <summary>
        /// Get information for public number.
        /// </summary>
        /// <param name="tenantId">Tenant id for which public number exists</param>
        /// <param name="numberId">Public number id to get</param>
        /// <returns></returns>
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [ResponseType(typeof(PublicNumberInfo))]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Get(int tenantId, int numberId)
        {
            try
            {
                // Both ids go to the provider, so a number id is looked up only within the given
                // tenant.
                var response = dataProvider.PhoneNumbers.GetPublicNumberById(tenantId, numberId);
                // The result is returned as is with 200; how a missing number is reported depends
                // on the provider.
                return Request.CreateResponse(HttpStatusCode.OK, response);
            }
            catch (Exception ex)
            {
                // Both the number id and the tenant id are logged to identify the failed lookup.
                const string message = "Cannot get public number by id {0}, tenantId {1}";
                var errorMessage = string.Format(message, numberId, tenantId);
                logger.Error(errorMessage, ex);
                return ExceptionHandler.HandleIt(
                    Request,
                    errorMessage,
                    ex);
            }
        }

        /// <summary>
        /// Get list of public numbers for tenant.
        /// </summary>
        /// <param name="tenantId">Tenant id for which is get list of public numbers</param>
        /// <param name="page">Specific page from the list of public numbers.
        /// Default value is 1. Optional parameter</param>
        /// <param name="pageSize">Number of public numbers per page.
        /// Default value is 50. Optional parameter</param>
        /// <param name="number">Search criteria for public numbers</param>
        /// <returns></returns>
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [ResponseType(typeof(DomainList<PublicNumberInfo>))]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage GetByNumber(int tenantId, int page = 1, int pageSize = 50, string number = "")
        {
            // Paging and filter defaults come from the signature: page 1, 50 per page, and an
            // empty number string as the search text.
            try
            {
                // Arguments are passed in order tenant, page, pageSize, number; keep that order if
                // the provider signature changes.
                var response = dataProvider.PhoneNumbers.GetPublicNumbers(tenantId, page, pageSize, number);
                // The paged list comes back in a DomainList wrapper.
                return Request.CreateResponse(HttpStatusCode.OK, response);
            }
            catch (Exception ex)
            {
                // Only the tenant is logged, not the paging values or search text.
                const string message = "Cannot get public numbers, tenantId {0}";
                var errorMessage = string.Format(message, tenantId);
                logger.Error(errorMessage, ex);
                return ExceptionHandler.HandleIt(
                    Request,
                    errorMessage,
                    ex);
            }
        }
    }
}
