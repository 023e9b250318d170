/*
 * Provides create, list, read, update and delete for the tenant's web extensions, and each action
 * makes one call on dataProvider.Server. Lookups by id signal absence by returning null. The
 * actions turn that null into a ManagementApiException carrying NotFound, which the shared catch
 * block logs and passes to ExceptionHandler.HandleIt along with every other failure. Listing and
 * creating use WebExtensionDto, while single reads and deletes return WebExtensionFullDto.
 */
using IpPbx.Configuration.Model.Entities;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.CommonServices.Exceptions;
using IpPbx.Rest.Domain;
using JetBrains.Annotations;
using TorroTia.Tracing;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http.Description;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    [UsedImplicitly]
    public class WebExtensionController : IpPbxTenantController
    {
        private static readonly STraceInfo logger =
            new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(WebExtensionController), true);

        public WebExtensionController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
        {
        }

        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [ResponseType(typeof(List<WebExtensionDto>))]
        public HttpResponseMessage Get()
        {
            try
            {
                // The provider's collection goes out unchanged with 200; no filtering or paging is
                // applied here.
                var webExtensions = this.dataProvider.Server.GetWebExtensions();
                return Request.CreateResponse(HttpStatusCode.OK, webExtensions);
            }
            catch (Exception e)
            {
                var message = "Cannot get list of web extensions";
                logger.Error(message, e);
                return ExceptionHandler.HandleIt(Request, message, e);
            }
        }

        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [ResponseType(typeof(WebExtensionFullDto))]
        public HttpResponseMessage Get(int webExtensionId)
        {
            try
            {
                var webExtensionDto = this.dataProvider.Server.GetWebExtension(webExtensionId);
                if (webExtensionDto == null)
                {
                    // Throwing inside the try routes NotFound through the same catch, logging and
                    // ExceptionHandler.HandleIt as any other failure, instead of returning a
                    // response directly.
                    throw new ManagementApiException(HttpStatusCode.NotFound, "Web extension not found");
                }
                return Request.CreateResponse(HttpStatusCode.OK, webExtensionDto); ;
            }
            catch (Exception e)
            {
                var message = "Cannot get web extension";
                logger.Error(message, e);
                return ExceptionHandler.HandleIt(Request, message, e);
            }
        }

        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [ResponseType(typeof(WebExtensionFullDto))]
        public HttpResponseMessage Delete(int webExtensionId)
        {
            try
            {
                // The provider returns the removed extension, or null, which is treated as not
                // found. The deleted entry is echoed back to the client with 200.
                var webExtensionDto = this.dataProvider.Server.DeleteWebExtension(webExtensionId);
                if (webExtensionDto == null)
                {
                    throw new ManagementApiException(HttpStatusCode.NotFound, "Web extension not found");
                }
                return Request.CreateResponse(HttpStatusCode.OK, webExtensionDto); ;
            }
            catch (Exception e)
            {
                var message = "Cannot delete web extension";
                logger.Error(message, e);
                return ExceptionHandler.HandleIt(Request, message, e);
            }
        }

        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [ResponseType(typeof(WebExtensionDto))]
        public HttpResponseMessage Post(WebExtensionDto webExtensionDto)
        {
            try
            {
                // Whatever AddWebExtension returns is sent with 200. There is no NotFound case
                // because nothing is looked up.
                var result = this.dataProvider.Server.AddWebExtension(webExtensionDto);
                return Request.CreateResponse(HttpStatusCode.OK, result);
            }
            catch (Exception e)
            {
                var message = "Cannot create web extension";
                logger.Error(message, e);
                return ExceptionHandler.HandleIt(Request, message, e);
            }
        }

        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [ResponseType(typeof(WebExtensionDto))]
        public HttpResponseMessage Put(int webExtensionId, WebExtensionDto webExtensionDto)
        {
            try
            {
                // The id from the route overwrites any WebExtensionId in the body, so the URL
                // decides which extension is updated: a body carrying 5 sent to id 7 updates 7.
                webExtensionDto.WebExtensionId = webExtensionId;
                var result = this.dataProvider.Server.PutWebExtension(webExtensionDto);
                // A null result means no extension had that id, and it is reported as NotFound, as
                // in Get and Delete.
                if (result == null)
                {
                    throw new ManagementApiException(HttpStatusCode.NotFound, "Web extension not found");
                }
                return Request.CreateResponse(HttpStatusCode.OK, result);
            }
            catch (Exception e)
            {
                // Every failure, NotFound included, is logged at error level with this fixed
                // message before HandleIt converts it.
                var message = "Cannot edit web extension";
                logger.Error(message, e);
                return ExceptionHandler.HandleIt(Request, message, e);
            }
        }
    }
}
