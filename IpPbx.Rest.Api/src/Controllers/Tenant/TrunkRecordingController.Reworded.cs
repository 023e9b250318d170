/*
 * Serves tenant-administration endpoints for trunk recordings: a POST that returns the recordings
 * matching a set of query parameters, and a GET that sends one recording's stored file back as a
 * download. Both actions use the inherited dataProvider for all lookups. On any exception, each
 * action logs a reason through the shared static logger and returns whatever
 * ExceptionHandler.HandleIt builds for that reason and exception. The GET checks in order that the
 * recording exists, then that it has a file id, and only then reads the file content.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using IpPbx.Configuration.Model;
using IpPbx.Configuration.Model.Info;
using IpPbx.Configuration.Model.Parameters;
using IpPbx.Rest.Api.Extensions;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using JetBrains.Annotations;
using TorveRia.Proxies.Files;
using TorroTia;
using TorroTia.Tracing;
using CdsExtensions = IpPbx.Rest.Domain.CdsExtensions;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Helpers;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    public class TrunkRecordingController : IpPbxTenantController
    {
        /// <summary>
        /// A single logger shared by every instance and both actions, under the "Mgmt" trace
        /// switch.
        /// </summary>
        private static readonly STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"),
            typeof(TrunkRecordingController), true);

        public TrunkRecordingController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [ResponseType(typeof(DomainList<TrunkRecordingViewEntry>))]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Post(TrunkRecordingQueryParameters parameters)
        {
            try
            {
                var recordings = dataProvider.TrunkRecordings.GetTrunkRecordings(parameters);
                return Request.CreateResponse(HttpStatusCode.OK, recordings);
            }
            catch (Exception ex)
            {
                // The same reason text goes to both the log and the error response.
                const string reason = "Cannot get recordings";
                logger.Error(reason, ex);
                return ExceptionHandler.HandleIt(Request, reason, ex);
            }
        }

        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [SwaggerExtensions.OctetStreamResponse]
        [ResponseType(typeof(byte[]))]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Get(int trunkRecordingId)
        {
            try
            {
                var recording = dataProvider.TrunkRecordings.GetTrunkRecording(trunkRecordingId);
                // A null result means no recording has this id, so the file store is never
                // queried.
                if (recording == null)
                    return Request.CreateErrorResponse(HttpStatusCode.NotFound, "Recording not found");
                // A recording can exist without a stored file; this check also keeps the
                // FileId.Value call below from throwing on an empty value.
                if(!recording.FileId.HasValue)
                    return Request.CreateErrorResponse(HttpStatusCode.ExpectationFailed, "Recording not ready fo download");

                var (fileInfo, content) = dataProvider.Files.GetFileContent(recording.FileId.Value, false);

                // The name from fileInfo becomes the download name, and the byte array is wrapped
                // in a stream for the response body.
                return Request.CreateFileResponse(fileInfo.Name, new MemoryStream(content));
            }
            catch (Exception ex)
            {
                // The id is included so each log entry names the recording that failed.
                var reason = $"Cannot get recording {trunkRecordingId}";
                logger.Error(reason, ex);
                return ExceptionHandler.HandleIt(Request, reason, ex);
            }
        }
    }
}
