/*
 * Returns, as a string, the build version of the assembly that holds this controller. It prefers
 * the AssemblyFileVersion attribute and falls back to the assembly version. The endpoint is hidden
 * from the API explorer, so Swagger does not list it, though it still carries the Public access
 * level.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api
{
    [ApiExplorerSettings(IgnoreApi = true)]
    public class VersionFullController : ApiController
    {
        [TokenAuthorization(AccessLevel.Public)]
        public HttpResponseMessage Get()
        {
            try
            {
                var assembly = typeof(VersionFullController).Assembly;
                var fileVersion = assembly.GetCustomAttribute<AssemblyFileVersionAttribute>()?.Version ?? assembly.GetName().Version.ToString();

                return Request.CreateResponse(HttpStatusCode.OK, fileVersion);
            }
            catch (Exception exception)
            {
                // Failures are logged and converted by ExceptionHandler.HandleIt, the same way
                // VersionController handles them.
                var catchMessage = "Cannot get full build version of the API.";
                logger.Error(catchMessage, exception);
                return ExceptionHandler.HandleIt(Request, catchMessage, exception);
            }
        }
        private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(VersionFullController), true);
    }
}
