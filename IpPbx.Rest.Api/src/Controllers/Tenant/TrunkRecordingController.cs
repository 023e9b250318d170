/*
 * Lets tenant administrators search trunk recordings and download the stored file of one of them.
 * The search is a POST carrying TrunkRecordingQueryParameters, so filter criteria travel in the
 * body, and it returns a DomainList of view entries from dataProvider.TrunkRecordings. The
 * download first looks the recording up, then fetches its stored file through dataProvider.Files
 * and returns the bytes via the CreateFileResponse extension on the request.
 */
using IpPbx.Configuration.Model.Info;
using IpPbx.Configuration.Model.Parameters;
using IpPbx.Rest.Api.Extensions;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using TorroTia.Tracing;
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.SwaggerExtensions;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    public class TrunkRecordingController : IpPbxTenantController
    {
        private static readonly STraceInfo logger =
            new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(TrunkRecordingController), true);

        public TrunkRecordingController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
        {
        }

        /// <summary>
        /// Filters TrunkRecordings according to query parameters.
        /// </summary>
        /// <param name="parameters">The TrunkRecordings queries parameters.</param>
        /// <returns>A list of trunkRecordings that's conforming to the criteria from the parameters.</returns>
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [ResponseType(typeof(DomainList<TrunkRecordingViewEntry>))]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Post(TrunkRecordingQueryParameters parameters)
        {
            try
            {
                // The parameters go to the provider as bound; no validation or null check happens
                // here.
                var trunkRecordings = this.dataProvider.TrunkRecordings.GetTrunkRecordings(parameters);

                return Request.CreateResponse(HttpStatusCode.OK, trunkRecordings);
            }
            catch (Exception e)
            {
                var message = "Cannot get recordings";
                logger.Error(message, e);
                return ExceptionHandler.HandleIt(this.Request, message, e);
            }
        }

        /// <summary>
        /// Retrieves a specific trunkRecording input file.
        /// </summary>
        /// <param name="trunkRecordingId">The id of the trunkRecording.</param>
        /// <returns>The recording file.</returns>
        [TokenAuthorization(AccessLevel.TenantAdministration)]
        [ResponseType(typeof(byte[]))]
        [OctetStreamResponse]
        [IpPbxRedirect(RedirectContext.Tenant)]
        public HttpResponseMessage Get(int trunkRecordingId)
        {
            try
            {
                var trunkRecording = this.dataProvider.TrunkRecordings.GetTrunkRecording(trunkRecordingId);
                // Two distinct failures are reported before any file access: 404 when no recording
                // has the id, and 417 when the recording exists but has no FileId yet.
                if (trunkRecording == null)
                {
                    return Request.CreateErrorResponse(HttpStatusCode.NotFound, "Recording not found");
                }

                if (trunkRecording.FileId == null)
                {
                    return Request.CreateErrorResponse(HttpStatusCode.ExpectationFailed,
                        "Recording not ready fo download");
                }

                // The tuple holds the file's metadata, whose Name becomes the download name, and
                // its content as a byte array. FileId.Value cannot throw here because the null
                // case already returned above.
                var (metaData, data) = this.dataProvider.Files.GetFileContent(trunkRecording.FileId.Value, false);

                // Wraps the byte array in a MemoryStream without copying it, so the whole file
                // stays in memory while the response is sent.
                return Request.CreateFileResponse(metaData.Name, new MemoryStream(data, true));
            }
            catch (Exception e)
            {
                // The id goes into the message so the log names the recording that failed.
                var message = $"Cannot get recording {trunkRecordingId}";
                logger.Error(message, e);
                return ExceptionHandler.HandleIt(this.Request, message, e);
            }
        }
    }
}
