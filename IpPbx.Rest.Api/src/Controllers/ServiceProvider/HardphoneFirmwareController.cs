/*
 * Lists and uploads phone firmware files through the firmware data provider, passing Dcf_Firmware
 * on every call. Get pages through stored file infos. Post takes a multipart body whose first form
 * field holds JSON upload parameters. The content either comes in exactly one file part or is
 * named by a TempFileId given with an earlier upload. File parts are buffered in the system temp
 * folder and deleted in a finally block once the request has been read.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Routes;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Api.Providers;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.ServiceProviderDomain;
using JetBrains.Annotations;
using Newtonsoft.Json;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.ServiceProvider
{
    /// <summary>
    /// Uploads and lists phone firmware files; it shares the store with logos, separated only by
    /// the Dcf_Firmware file type.
    /// </summary>
    [UsedImplicitly]
    public class HardphoneFirmwareController : IpPbxServiceProviderController
    {
        private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(HardphoneFirmwareController), true);
        /// <summary>
        /// System temp folder shared by every request; the multipart provider writes each uploaded
        /// file part there under its own generated name.
        /// </summary>
        private static readonly string ServerUploadFolder = Path.GetTempPath();

        /// <summary>
        /// Hands the factory to the base controller, which supplies the dataProvider used below.
        /// </summary>
        public HardphoneFirmwareController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
        {
        }

        [TokenAuthorization(AccessLevel.ServiceAdmin)]
        [ResponseType(typeof(DomainList<FirmwareFileInfo>))]
        public HttpResponseMessage Get([FromUri] int page = 1,
                                       [FromUri] int pageSize = 50)
        {
            try
            {
                // page and pageSize go to the provider unchecked; left out, they default to page 1
                // of 50 entries.
                var results = dataProvider.Firmwares.GetFirmwareFileInfoList(page, pageSize, FirmwareFileType.Dcf_Firmware);
                return Request.CreateResponse(HttpStatusCode.OK, results);
            }
            catch (Exception e)
            {
                const string msg = "Cannot get firmware infos";
                logger.Error(msg, e);
                return ExceptionHandler.HandleIt(Request, msg, e);
            }
        }

        // handles firmware upload
        [TokenAuthorization(AccessLevel.ServiceAdmin)]
        [ResponseType(typeof(FirmwareReplacementInfo))]
        [SwaggerExtensions.MultipartParameter("part0", typeof(UploadFirmwareParameters))]
        [SwaggerExtensions.OctetStreamParameter(ParameterName = "part1")]
        public async Task<HttpResponseMessage> Post(bool infoOnly = false)
        {
            // Starts as "unknown" so the error message in the catch still names something if the
            // failure comes before the parameters are parsed.
            var filename = "unknown";

            try
            {
                // Rejects non-multipart bodies with 415 before anything is written to disk.
                if (!Request.Content.IsMimeMultipartContent())
                {
                    return Request.CreateErrorResponse(HttpStatusCode.UnsupportedMediaType,
                                                       "Media sent is not multipart/form-data.");
                }

                // Only the folder is fixed here; file parts are stored when the body is read on
                // the next step.
                var streamProvider = new MultipartFormDataStreamProvider(ServerUploadFolder);
                try
                {
                    // Reads the whole body: file parts are saved as temp files listed in FileData,
                    // plain fields go into FormData.
                    await Request.Content.ReadAsMultipartAsync(streamProvider);
                    // Takes the first form field by position whatever its name; its first value
                    // must be the JSON of UploadFirmwareParameters.
                    var uploadParameterValues = streamProvider.FormData.GetValues(0);

                    if (uploadParameterValues == null)
                    {
                        return Request.CreateErrorResponse(HttpStatusCode.BadRequest,
                                                           "Upload parameter information not found in form-data.");
                    }
                    var uploadParameters = JsonConvert.DeserializeObject<UploadFirmwareParameters>(uploadParameterValues[0]);
                    // Recorded early so any later failure message names the file being uploaded.
                    filename = uploadParameters.Filename;

                    // Content must come from exactly one file part or from a TempFileId: zero
                    // parts with an empty Guid gives 400, while two parts with a TempFileId go on
                    // to the TempFileId branch.
                    if (streamProvider.FileData.Count != 1) // the old ZTP client only post one file, and no TempFileId
                    {
                        if (uploadParameters.TempFileId.Equals(Guid.Empty))
                        {
                            return Request.CreateErrorResponse(HttpStatusCode.BadRequest,
                                                               "File content not found in file-data.");
                        }
                    }

                    // With exactly one file part its bytes are used and any TempFileId is ignored.
                    if (streamProvider.FileData.Count == 1) // the old ZTP client only post one file, and no TempFileId
                    {
                        using (var stream = File.OpenRead(streamProvider.FileData[0].LocalFileName))
                        {
                            // The whole file is loaded into memory; the int cast limits this path
                            // to files under 2 GB.
                            var content = new byte[stream.Length];
                            stream.Read(content, 0, (int)stream.Length);
                            var replacementInfo = dataProvider.Firmwares.AddFirmwareFile(uploadParameters.DeviceTypeId,
                                                                                         infoOnly,
                                                                                         uploadParameters.Filename,
                                                                                         content,
                                                                                         uploadParameters.Enabled,
                                                                                         FirmwareFileType.Dcf_Firmware);
                            return Request.CreateResponse(HttpStatusCode.Created, replacementInfo);
                        }
                    }
                    else
                    {
                        // No single file part: the provider is given the TempFileId and resolves
                        // the content itself.
                        var replacementInfo = dataProvider.Firmwares.AddFirmwareFile(uploadParameters.DeviceTypeId,
                                                                                     infoOnly,
                                                                                     uploadParameters.Filename,
                                                                                     uploadParameters.TempFileId,
                                                                                     uploadParameters.Enabled,
                                                                                     FirmwareFileType.Dcf_Firmware);
                        return Request.CreateResponse(HttpStatusCode.Created, replacementInfo);
                    }
                }
                finally
                {
                    // Runs on every exit after the read, including the 400 returns, so temp files
                    // do not pile up in the shared folder.
                    streamProvider.FileData.ToList().ForEach(x => File.Delete(x.LocalFileName));
                }
            }
            catch (Exception e)
            {
                // Built with the file name so the log and the error response say which upload
                // failed.
                var tempMessage = $"Cannot upload firmware file {filename}.";
                logger.Error(tempMessage, e);
                return ExceptionHandler.HandleIt(Request, tempMessage, e);
            }
        }
    }
}
