/*
 * Returns to user administrators the mapping between file categories and file extensions, as the
 * list produced by dataProvider.Files.GetFileCategoryExtensions. Success gives 200 with that list.
 * Any exception is logged and turned into a response by ExceptionHandler.HandleIt, both using the
 * same fixed message.
 */
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.Auth;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.TenantDomain;
using TorroTia.Tracing;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    public class FileCategoryExtensionsController : IpPbxTenantController
    {
        /// <summary>
        /// Static and readonly, so one logger bound to the Mgmt switch with default value 2
        /// (TraceLevel.Warning) serves all requests.
        /// </summary>
        private static readonly STraceInfo logger =
            new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(FileCategoryExtensionsController));

        public FileCategoryExtensionsController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        /// <summary>
        /// Get the list of file category extensions mapping.
        /// </summary>
        [TokenAuthorization(AccessLevel.UserAdministration)]
        [ResponseType(typeof(List<FileCategoryExtension>))]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Get()
        {
            try
            {
                // The list is serialized as returned, so an empty mapping still yields 200.
                List<FileCategoryExtension> result = this.dataProvider.Files.GetFileCategoryExtensions();
                return this.Request.CreateResponse(HttpStatusCode.OK, result);
            }
            catch (Exception ex)
            {
                logger.Error("Cannot get file category extensions mapping.", ex);
                // The same text goes to the log and to HandleIt, so the logged message matches the
                // one used for the response.
                return ExceptionHandler.HandleIt(this.Request, "Cannot get file category extensions mapping.", ex);
            }
        }
    }
}
