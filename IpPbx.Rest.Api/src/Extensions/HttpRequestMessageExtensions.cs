using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using System.Web;
using IpPbx.Rest.Domain.DataProviders.TenantDataProviders;
using IpPbx.Rest.Domain.DataProviders.UserDataProviders;
using IpPbx.Rest.Domain.TenantDomain;
using IpPbx.Rest.Domain.UserDomain;
using Newtonsoft.Json;

namespace IpPbx.Rest.Api.Extensions
{
    /// <summary>
    /// What the controllers read from a request and the responses they build: Basic credentials, file downloads, and the
    /// multipart uploads whose first part is a JSON description and whose second part the file.
    /// </summary>
    public static class HttpRequestMessageExtensions
    {
        /// <summary>
        /// The user name and password of a Basic authorization header; false when there is none.
        /// </summary>
        public static bool TryGetBasicCredentials(this HttpRequestMessage request, out string userName, out string password)
        {
            userName = password = null;
            var authorization = request.Headers.Authorization;
            if (authorization == null || !string.Equals(authorization.Scheme, "Basic", StringComparison.OrdinalIgnoreCase) || authorization.Parameter == null)
                return false;

            var pair = Encoding.UTF8.GetString(Convert.FromBase64String(authorization.Parameter));
            var colon = pair.IndexOf(':');
            if (colon < 0)
                return false;

            userName = pair.Substring(0, colon);
            password = pair.Substring(colon + 1);
            return true;
        }

        /// <summary>
        /// 200 with the content as an attachment named fileName.
        /// </summary>
        public static HttpResponseMessage CreateFileResponse(this HttpRequestMessage request, string fileName, Stream content)
        {
            var response = request.CreateResponse(HttpStatusCode.OK);
            response.Content = new StreamContent(content);
            response.Content.Headers.ContentType = new MediaTypeHeaderValue("application/octet-stream");
            response.Content.Headers.ContentDisposition = new ContentDispositionHeaderValue("attachment") { FileName = fileName };
            return response;
        }

        /// <summary>
        /// 200 with the image inline, its media type taken from the file name.
        /// </summary>
        public static HttpResponseMessage CreateBitmapResponse(this HttpRequestMessage request, string fileName, Stream stream)
        {
            var response = request.CreateResponse(HttpStatusCode.OK);
            response.Content = new StreamContent(stream);
            response.Content.Headers.ContentType = new MediaTypeHeaderValue(MimeMapping.GetMimeMapping(fileName ?? string.Empty));
            response.Content.Headers.ContentDisposition = new ContentDispositionHeaderValue("inline") { FileName = fileName };
            return response;
        }

        /// <summary>
        /// Stores the uploaded file (first part: <see cref="SelectableFileInfo"/>) and answers its id.
        /// </summary>
        public static Task<HttpResponseMessage> UploadSelectableFileResponse(this HttpRequestMessage request,
            ISelectableFileDP dataProvider, FileCategory fileCategory, bool mustOverwrite, int userId = 0)
        {
            return request.ProcessFile<SelectableFileInfo>((fileInfo, fileContent) =>
                dataProvider.UploadSelectableFile(fileInfo, fileContent, fileCategory, mustOverwrite, userId));
        }

        /// <summary>
        /// Imports the uploaded file with the parameters of the first part and answers the report.
        /// </summary>
        public static Task<HttpResponseMessage> ImportFile<TImport, TReturn>(this HttpRequestMessage request,
            IImportableFileDP<TImport, TReturn> dataProvider, int userId = 0)
        {
            return request.ProcessFile<TImport>((importParams, fileContent) => dataProvider.Import(fileContent, importParams, userId));
        }

        /// <summary>
        /// Reads a multipart body (first part JSON of TInfo, second part the file) and answers 200 with
        /// what process returns; 415 when the body is no multipart, 400 when it lacks a part.
        /// </summary>
        public static async Task<HttpResponseMessage> ProcessFile<TInfo>(this HttpRequestMessage request, Func<TInfo, Stream, object> process)
        {
            if (request.Content == null || !request.Content.IsMimeMultipartContent())
                return request.CreateErrorResponse(HttpStatusCode.UnsupportedMediaType, "A multipart body with a description and a file is expected.");

            var parts = (await request.Content.ReadAsMultipartAsync()).Contents;
            if (parts.Count < 2)
                return request.CreateErrorResponse(HttpStatusCode.BadRequest, "A multipart body with a description and a file is expected.");

            var info = JsonConvert.DeserializeObject<TInfo>(await parts[0].ReadAsStringAsync());
            using (var fileContent = await parts[1].ReadAsStreamAsync())
            {
                return request.CreateResponse(HttpStatusCode.OK, process(info, fileContent));
            }
        }
    }
}
