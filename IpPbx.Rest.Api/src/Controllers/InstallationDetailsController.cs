/*
 * Answers a GET with an InstallationDetails object that says whether the backend API is enabled in
 * the local configuration and which host name to report. Any exception is logged and turned into
 * an error response by HandleIt.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.Configuration;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.TenantDomain;
using JetBrains.Annotations;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers
{
    public class InstallationDetailsController : ApiController
    {
        private static STraceInfo logger = new STraceInfo(new TraceSwitch(@"Mgmt", @"Mgmt", @"2"), typeof(InstallationDetailsController), true);

        [ResponseType(typeof(InstallationDetails))]
        public HttpResponseMessage Get()
        {
            try
            {
                var ippbxConfiguration = new IpPbxConfiguration();
                var isConnectedToBackend = ippbxConfiguration.GetPowerCloudApiEnabled();
                // The host name depends on the backend flag. When the flag is true the fixed name
                // localhost is reported, otherwise the local machine name.
                var installationDetails = new InstallationDetails
                {
                    IsConnectedToBackend = isConnectedToBackend,
                    HostName = isConnectedToBackend ? "localhost" : Environment.MachineName
                };

                return Request.CreateResponse(HttpStatusCode.OK, installationDetails);
            }
            catch (Exception ex)
            {
                const string errorMessage = "Cannot get the installation details.";
                logger.Error(errorMessage, ex);
                return Request.HandleIt(errorMessage, ex);
            }
        }
    }
}
