/*
 * Serves the tenant's mapping of file categories to file extensions through a read-only Get
 * action. The action takes the mapping from dataProvider.Files and returns it with 200. Unlike its
 * sibling controllers, it declares UserAdministration rather than TenantAdministration as the
 * required access level. Failures are logged, then ExceptionHandler.HandleIt turns them into a
 * response using the same message.
 */
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.TenantDomain;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using TorroTia.Tracing;
using System.Diagnostics;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Infrastructure;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    public class FileCategoryExtensionsController : IpPbxTenantController
    {
        /// <summary>
        /// Static and readonly, so one trace source under the Mgmt switch serves every request of
        /// this controller.
        /// </summary>
        private static readonly STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(FileCategoryExtensionsController), true);

        public FileCategoryExtensionsController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        [TokenAuthorization(requiredAccessLevel: AccessLevel.UserAdministration)]
        [ResponseType(typeof(List<FileCategoryExtension>))]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Get()
        {
            try
            {
                var fileCategoryExtensions = this.dataProvider.Files.GetFileCategoryExtensions();

                return this.Request.CreateResponse(HttpStatusCode.OK, fileCategoryExtensions);
            }
            catch (Exception ex)
            {
                logger.Error("Cannot get file category extensions mapping.", ex);
                return ExceptionHandler.HandleIt(this.Request, "Cannot get file category extensions mapping.", ex);
            }
        }
    }
}
