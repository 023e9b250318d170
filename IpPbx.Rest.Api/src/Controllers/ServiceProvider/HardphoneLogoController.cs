/*
 * Lists and uploads phone logo files through the firmware data provider, passing Dcf_Logo on every
 * call. Get pages through logo file infos. Post parses JSON upload parameters from the first
 * multipart form field, then takes the content from the single file part or, failing that, from a
 * TempFileId. The uploaded parts land in the system temp folder and are removed in a finally block
 * once the body has been read. Errors are logged with the file name and mapped by the shared
 * exception handler.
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
    /// Uploads and lists phone logo files; it shares the firmware store, separated only by the
    /// Dcf_Logo file type.
    /// </summary>
    [UsedImplicitly]
    public class HardphoneLogoController : IpPbxServiceProviderController
    {
        /// <summary>
        /// Logger on the shared Mgmt trace switch; its default level is "2" unless configuration
        /// overrides it.
        /// </summary>
        private static STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(HardphoneLogoController), true);
        /// <summary>
        /// Every request buffers its file parts here, each under a generated name, until the
        /// finally block deletes them.
        /// </summary>
        private static readonly string ServerUploadFolder = Path.GetTempPath();

        public HardphoneLogoController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
        {
        }

        /// <summary>
        /// Pages through logo infos only; without query values it asks for page 1 with 50 entries.
        /// </summary>
        [TokenAuthorization(AccessLevel.ServiceAdmin)]
        [ResponseType(typeof(DomainList<FirmwareFileInfo>))]
        public HttpResponseMessage Get([FromUri] int page = 1,
                                       [FromUri] int pageSize = 50)
        {
            try
            {
                var results = dataProvider.Firmwares.GetFirmwareFileInfoList(page, pageSize, FirmwareFileType.Dcf_Logo);
                return Request.CreateResponse(HttpStatusCode.OK, results);
            }
            catch (Exception e)
            {
                const string msg = "Cannot get logo file infos";
                logger.Error(msg, e);
                return ExceptionHandler.HandleIt(Request, msg, e);
            }
        }

        /// <summary>
        /// Handles logo upload. infoOnly is passed through to the provider unchanged, next to the
        /// content or TempFileId.
        /// </summary>
        [TokenAuthorization(AccessLevel.ServiceAdmin)]
        [ResponseType(typeof(FirmwareReplacementInfo))]
        [SwaggerExtensions.MultipartParameter("part0", typeof(UploadFirmwareParameters))]
        [SwaggerExtensions.OctetStreamParameter(ParameterName = "part1")]
        public async Task<HttpResponseMessage> Post(bool infoOnly = false)
        {
            // Placeholder name used in the failure message if parsing never reaches the real file
            // name.
            var filename = "unknown";

            try
            {
                // A body that is not multipart gets 415 before any temp file is created.
                if (!Request.Content.IsMimeMultipartContent())
                {
                    return Request.CreateErrorResponse(HttpStatusCode.UnsupportedMediaType,
                                                       "Media sent is not multipart/form-data.");
                }

                var streamProvider = new MultipartFormDataStreamProvider(ServerUploadFolder);
                try
                {
                    // After this, file parts are on disk in FileData and plain fields are in
                    // FormData.
                    await Request.Content.ReadAsMultipartAsync(streamProvider);
                    // The parameters are read from the first form field by position, not by name.
                    var uploadParameterValues = streamProvider.FormData.GetValues(0);
                    if (uploadParameterValues == null)
                    {
                        return Request.CreateErrorResponse(HttpStatusCode.BadRequest,
                                                           "Upload parameter information not found in form-data.");
                    }
                    // The field's first value is parsed as JSON into UploadFirmwareParameters,
                    // giving device type, name, enabled flag and TempFileId.
                    var uploadParameters = JsonConvert.DeserializeObject<UploadFirmwareParameters>(uploadParameterValues[0]);
                    filename = uploadParameters.Filename;

                    // Fails with 400 only when there is not exactly one file part and no
                    // TempFileId either; for example, an upload with no file and an empty Guid.
                    if (streamProvider.FileData.Count != 1) // the old logomanager client only post one file, and no TempFileId
                    {
                        if (uploadParameters.TempFileId.Equals(Guid.Empty))
                        {
                            return Request.CreateErrorResponse(HttpStatusCode.BadRequest,
                                                               "File content not found in file-data.");
                        }
                    }

                    // A single file part always takes precedence over a TempFileId.
                    if (streamProvider.FileData.Count == 1) // the old logomanager client only post one file, and no TempFileId
                    {
                        using (var stream = File.OpenRead(streamProvider.FileData[0].LocalFileName))
                        {
                            // The buffer holds the whole file, and the int cast keeps this path to
                            // files below 2 GB.
                            var content = new byte[stream.Length];
                            stream.Read(content, 0, (int)stream.Length);
                            var replacementInfo = dataProvider.Firmwares.AddFirmwareFile(uploadParameters.DeviceTypeId,
                                                                                         infoOnly,
                                                                                         uploadParameters.Filename,
                                                                                         content,
                                                                                         uploadParameters.Enabled,
                                                                                         FirmwareFileType.Dcf_Logo);
                            return Request.CreateResponse(HttpStatusCode.Created, replacementInfo);
                        }
                    }
                    else
                    {
                        // Content is taken from the earlier upload named by TempFileId; any extra
                        // file parts are only deleted.
                        var replacementInfo = dataProvider.Firmwares.AddFirmwareFile(uploadParameters.DeviceTypeId,
                                                                                     infoOnly,
                                                                                     uploadParameters.Filename,
                                                                                     uploadParameters.TempFileId,
                                                                                     uploadParameters.Enabled,
                                                                                     FirmwareFileType.Dcf_Logo);
                        return Request.CreateResponse(HttpStatusCode.Created, replacementInfo);
                    }
                }
                finally
                {
                    // Deletes every buffered part on all exits after the read, error responses
                    // included.
                    streamProvider.FileData.ToList().ForEach(x => File.Delete(x.LocalFileName));
                }
            }
            catch (Exception e)
            {
                // Includes the file name, or "unknown" if parsing failed first, in both the log
                // entry and the response.
                var tempMessage = $"Cannot upload logo file {filename}.";
                logger.Error(tempMessage, e);
                return ExceptionHandler.HandleIt(Request, tempMessage, e);
            }
        }
    }
}
