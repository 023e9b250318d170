/*
 * Lists trunk groups page by page for the service administrator, optionally filtered by name, and
 * returns the provider's DomainList with status 200. Failures are logged and answered through
 * ExceptionHandler.HandleIt.
 */
namespace IpPbx.Rest.Api.Controllers.ServiceProvider
{
    #region using

    using System;
    using System.Net;
    using System.Net.Http;
    using System.Web.Http;
    using System.Web.Http.Description;

    using Api.Infrastructure;
    using Api.Infrastructure.DataProvidersFactory;
    using Api.Infrastructure.Tokens;

    using Configuration.Model.Filtering;

    using Domain;

    using JetBrains.Annotations;

    using TorroTia.Tracing;

    using ServiceProviderDomain = Domain.ServiceProviderDomain;
    using TenantDomain = Domain.TenantDomain;

    #endregion

    /// <summary>
    /// Api functionality for accessing the trunk groups
    /// </summary>
    [UsedImplicitly]
    public class TrunkGroupsController : IpPbxServiceProviderController
    {
        private static STraceInfo logger = new STraceInfo(new System.Diagnostics.TraceSwitch("Mgmt", "Mgmt", "2"), typeof(TrunkGroupsController), true);
        public TrunkGroupsController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory) {}


        /// <summary>
        /// Get all Trunk groups.
        /// </summary>
        /// <param name="name">Search parameter</param>
        /// <param name="page"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        [TokenAuthorization(AccessLevel.ServiceAdmin)]
        [ResponseType(typeof(DomainList<TenantDomain.TrunkGroupInfo>))]
        public HttpResponseMessage Get(string name = "", [FromUri] int page = 1, [FromUri] int pageSize = 50)
        {
            try
            {
                // The provider takes page, pageSize and name in that order, unlike the action
                // signature. With no query string the call is GetTrunkGroups(1, 50, ""). Neither
                // page nor pageSize is range-checked here, so values such as 0 or negative numbers
                // reach the provider unchanged.
                var response = dataProvider.Trunks.GetTrunkGroups(page, pageSize, name);
                return Request.CreateResponse(HttpStatusCode.OK, response);
            }
            catch (Exception ex)
            {
                // Only this fixed text goes to the trace and to HandleIt; the page, size and
                // filter are not included.
                const string message = "Cannot get Trunk Groups.";
                logger.Error(message, ex);
                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }
    }
}
