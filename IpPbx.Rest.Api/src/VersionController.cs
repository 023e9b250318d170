/*
 * Serves the API version at the Public access level. Get asks VersionManager for the current
 * version and returns four of its parts in the response. Any exception is logged through the
 * class's tracer and turned into an error response by ExceptionHandler.HandleIt.
 */
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Api.Infrastructure.Versioning;
using IpPbx.Rest.Domain;
using TorroTia.Tracing;
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;

namespace IpPbx.Rest.Api
{ 
    public class VersionController : ApiController
    {
        /// <summary>
        /// Returns the API version which consists of: MajorVersion.MinorVersion, MajorRevision and MinorRevision.
        /// </summary>
        /// <response code="200"> Request successful</response>
        /// <response code="500">Internal exceptions</response>
        [TokenAuthorization(AccessLevel.Public)]
        [ResponseType(typeof(Version))]
        public HttpResponseMessage Get()
        {
            try
            {
                var version = VersionManager.GetCurrentVersion();
                // An anonymous object is returned instead of the Version itself. As a result, only
                // Major, Minor, MajorRevision and MinorRevision are serialized, not Build or
                // Revision.
                return Request.CreateResponse(HttpStatusCode.OK, new { version.Major, version.Minor, version.MajorRevision, version.MinorRevision });
            }
            catch (Exception exception)
            {
                var catchMessage = "Cannot get current version of the API.";
                logger.Error(catchMessage, exception);
                return ExceptionHandler.HandleIt(Request, catchMessage, exception);
            }
        }
        private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(VersionController), true);
    }
}
