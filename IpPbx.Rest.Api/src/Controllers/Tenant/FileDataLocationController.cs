/*
 * Reads and replaces the tenant's file data location categories for tenant administrators, through
 * dataProvider.Files. Get returns whatever GetDataLocationCategories yields, with 200. Put
 * forwards the bound FileDataLocationCategories body and returns 200 without a body once the
 * provider returns. Both actions log failures and let ExceptionHandler.HandleIt build the error
 * response.
 */
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.Auth;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using TorroTia.Tracing;
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    using IpPbx.Configuration.Model.Entities;
    using JetBrains.Annotations;

    /// <summary>
    /// Tells JetBrains code analysis that the class is used implicitly; Web API creates it through
    /// controller discovery, not through a direct reference.
    /// </summary>
    [UsedImplicitly]
    public class FileDataLocationController : IpPbxTenantController
    {
        private static readonly STraceInfo logger = new STraceInfo(
            new TraceSwitch("Mgmt", "Mgmt", "2"),
            typeof(FileDataLocationController)
        );

        public FileDataLocationController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        /// <summary>
        /// This is the controller's only GET and takes no parameters, so it always returns the full
        /// category set.
        /// </summary>
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [ResponseType(typeof(Configuration.Model.Info.FileDataLocationCategoryInfo))]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Get()
        {
            try
            {
                // The provider's result goes out unchanged with 200.
                return this.Request.CreateResponse(HttpStatusCode.OK, this.dataProvider.Files.GetDataLocationCategories());
            }
            catch (Exception ex)
            {
                var usrMessage = "Cannot get configuration";
                logger.Error(usrMessage, ex);
                return ExceptionHandler.HandleIt(this.Request, usrMessage, ex);
            }
        }

        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [ResponseType(typeof(void))]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Put(FileDataLocationCategories categories)
        {
            try
            {
                // categories is passed on as bound, null included. No null check precedes this
                // call, so any validation is up to the provider.
                this.dataProvider.Files.PutFileDataLocationCategories(categories);

                // The response has no body; a client must issue a Get to see the stored state.
                return this.Request.CreateResponse(HttpStatusCode.OK);
            }
            catch (Exception ex)
            {
                var usrMessage = "Cannot put configuration";
                logger.Error(usrMessage, ex);
                return ExceptionHandler.HandleIt(this.Request, usrMessage, ex);
            }
        }
    }
}
