/*
 * Serves a tenant-administration GET endpoint that reads the file category extensions mapping from
 * the data provider's Files set and returns it with status OK, while any exception is logged and
 * turned into an error response by ExceptionHandler.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.TenantDomain;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers
{
    public class FileCategoryExtensionsController : IpPbxTenantController
    {
        private static readonly STraceInfo logger = new STraceInfo(new System.Diagnostics.TraceSwitch("Mgmt", "Mgmt", "2"), typeof(FileCategoryExtensionsController), true);

        public FileCategoryExtensionsController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        { }

        // GET: api/FileCategoryExtensions
        [ResponseType(typeof(List<FileCategoryExtension>))]
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Get()
        {
            try
            {
                var extensions = dataProvider.Files.GetFileCategoryExtensions();
                // No check is made on the result, so an empty mapping is still returned with
                // status OK.
                return Request.CreateResponse(HttpStatusCode.OK, extensions);
            }
            catch (Exception ex)
            {
                // The exception is logged before HandleIt builds the response, so the trace holds
                // it whatever response HandleIt returns.
                logger.Error("Cannot get file category extensions mapping.", ex);
                return ExceptionHandler.HandleIt(Request, "Cannot get file category extensions mapping.", ex);
            }
        }
    }
}
