/*
 * Reads and replaces the tenant's file data location categories. Get returns whatever
 * dataProvider.Files.GetDataLocationCategories yields, with 200. Put takes a
 * FileDataLocationCategories object and passes it unchanged to PutFileDataLocationCategories, then
 * answers 200 with no body. Web API binds that object from the request body because it is a
 * complex type. Both actions share one error path: log the failure, then let
 * ExceptionHandler.HandleIt shape the response.
 */
using IpPbx.Configuration.Model.Entities;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using TorroTia.Tracing;
using System;
using System.Net;
using System.Net.Http;
using System.Web.Http.Description;
using JetBrains.Annotations;
using System.Diagnostics;
using IpPbx.Rest.Api.Infrastructure;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    /// <summary>
    /// UsedImplicitly is the JetBrains annotation saying the type is used without a direct
    /// reference. Web API creates controllers through reflection.
    /// </summary>
    [UsedImplicitly]
    public class FileDataLocationController : IpPbxTenantController
    {
        private static readonly STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(FileDataLocationController), true);

        public FileDataLocationController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        [TokenAuthorization(requiredAccessLevel: AccessLevel.TenantAdministration)]
        [ResponseType(typeof(IpPbx.Configuration.Model.Info.FileDataLocationCategoryInfo))]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Get()
        {
            try
            {
                return
                    this.Request.CreateResponse(
                        HttpStatusCode.OK,
                        this.dataProvider.Files.GetDataLocationCategories());
            }
            catch (Exception exc)
            {
                const string errorMessage = "Cannot get configuration";

                logger.Error(errorMessage, exc);
                return ExceptionHandler.HandleIt(this.Request, errorMessage, exc);
            }
        }

        /// <summary>
        /// ResponseType(void) tells API descriptions that a successful Put carries no body.
        /// </summary>
        [TokenAuthorization(requiredAccessLevel: AccessLevel.TenantAdministration)]
        [ResponseType(typeof(void))]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Put(FileDataLocationCategories categories)
        {
            try
            {
                this.dataProvider.Files.PutFileDataLocationCategories(categories);
                return this.Request.CreateResponse(HttpStatusCode.OK);
            }
            catch (Exception exc)
            {
                const string errorMessage = "Cannot put configuration";

                logger.Error(errorMessage, exc);
                return ExceptionHandler.HandleIt(this.Request, errorMessage, exc);
            }
        }
    }
}
