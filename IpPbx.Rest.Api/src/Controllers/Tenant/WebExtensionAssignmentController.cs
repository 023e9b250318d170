/*
 * Exposes web extension user assignments over HTTP for tenant administrators: GET returns every
 * assignment and PUT replaces the assignments of one web extension. Both actions call
 * dataProvider.Server and send any exception, including a not-found result, through
 * ExceptionHandler.HandleIt after logging it.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Configuration.Model.Entities;
using IpPbx.Configuration.Model.Info;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.CommonServices.Exceptions;
using IpPbx.Rest.Domain;
using JetBrains.Annotations;
using IpPbxCDSSharedLib;
using TorroTia.Tracing;
using System.Diagnostics;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    /// <summary>
    /// Controller for WebExtension assignments to users
    /// </summary>
    [UsedImplicitly]
    public class WebExtensionAssignmentController : IpPbxTenantController
    {
        public WebExtensionAssignmentController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
        {
        }

        /// <summary>
        /// Returns all web extension user assignments with status 200; the token must grant
        /// TenantAdministration.
        /// </summary>
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [ResponseType(typeof(List<WebExtensionUserAssignment>))]
        public HttpResponseMessage Get()
        {
            try
            {
                var results = dataProvider.Server.GetWebExtensionUserAssignments();
                return Request.CreateResponse(HttpStatusCode.OK, results);
            }
            catch (Exception ex)
            {
                const string message = "Cannot get web extension";
                logger.Error(message, ex);
                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }

        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [ResponseType(typeof(WebExtensionAssignmentsDto))]
        public HttpResponseMessage Put(int webExtensionId, WebExtensionAssignmentsDto webExtensionAssignmentsDtoDto)
        {
            try
            {
                // The ID from the route overwrites any ID in the body, so a body naming extension
                // 5 sent to the URL for extension 7 updates 7. A missing body throws here and is
                // handled by the catch.
                webExtensionAssignmentsDtoDto.WebExtensionId = webExtensionId;
                var putResult = dataProvider.Server.PutWebExtensionAssignments(webExtensionAssignmentsDtoDto);
                // A null result means the extension was not found. The exception is thrown inside
                // the try, so it goes through the same catch and HandleIt as any other failure.
                if (putResult == null)
                {
                    throw new ManagementApiException(HttpStatusCode.NotFound, "Web extension not found");
                }
                return Request.CreateResponse(HttpStatusCode.OK, putResult);
            }
            catch (Exception ex)
            {
                const string message = "Cannot edit web extension assingments";
                logger.Error(message, ex);
                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }

        static readonly STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(WebExtensionAssignmentController), true);
    }
}
