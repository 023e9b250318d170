/*
 * Gives a service administrator read-only access to the transcription service information reported
 * by the server data provider. The single Get action returns that information with status 200. Any
 * exception is logged through the shared static logger and passed to ExceptionHandler.HandleIt to
 * build the response.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Configuration.Model;
using IpPbx.Configuration.Model.Info;
using IpPbx.Rest.Api.Helpers;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using JetBrains.Annotations;
using TorveRia.ServerConfiguration;
using TorroTia;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    [UsedImplicitly]

    public class VoiceTranscriptionServiceInfoController : IpPbxTenantController
    {
        /// <summary>
        /// The static logger is created once for the class and uses the "Mgmt" trace switch.
        /// </summary>
        private static readonly STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"),
            typeof(VoiceTranscriptionServiceInfoController), true);

        public VoiceTranscriptionServiceInfoController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        [TokenAuthorization(AccessLevel.ServiceAdmin)]
        [ResponseType(typeof (TranscriptionServiceInfo))]
        public HttpResponseMessage Get()
        {
            try
            {
                // The object returned by the data provider is serialized as is, with no filtering
                // or mapping.
                var settings = dataProvider.Server.GetTranscriptionServiceInfo();
                return Request.CreateResponse(HttpStatusCode.OK, settings);
            }
            catch (Exception ex)
            {
                const string reason = "Cannot get voice message settings";
                logger.Error(reason, ex);
                return ExceptionHandler.HandleIt(Request, reason, ex);
            }
        }
    }
}
