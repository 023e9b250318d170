/*
 * Wraps the service-provider hardphone logo endpoints: a paged list, a multipart upload, a
 * per-phone download and a per-phone delete. Each method fixes a route under the logos path. It
 * passes that route and its nested parameters object to a client the injected factory returns for
 * that parameter and response pair. The parameters classes sort their values into header, path,
 * query and body pairs, and the upload class also builds the multipart form. Only the factory is
 * stored, so no call depends on another.
 */
using IpPbx.UC.ManagementAPI.Client.Models;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.IO;
using System.Threading.Tasks;
namespace IpPbx.UC.ManagementAPI.Client.Requests.serviceprovider
{
    public class HardphoneLogo
    {    
        /// <summary>
        /// The only field. Every method asks it for a client typed to its own parameters and
        /// response types.
        /// </summary>
        private readonly IClientFactory clientFactory;

        public HardphoneLogo(IClientFactory clientFactory) => this.clientFactory = clientFactory;

        
        /// <summary>
        /// Sends page and pageSize as query values. It returns the same list wrapper of firmware
        /// file info that the firmware list call uses.
        /// </summary>
        public async Task<RequestResponse<DomainList_ServiceProviderDomain_FirmwareFileInfo>> HardphoneLogo_GetAsync(
            HardphoneLogo_Get_Parameters callParams,
             IRestApiExceptionHandler exceptionHandler = null
        )
        {
            string path = "/ippbx/api/v1.0/serviceprovider/hardphones/logos";
            return await clientFactory.Get<HardphoneLogo_Get_Parameters, DomainList_ServiceProviderDomain_FirmwareFileInfo>()
                .GetAsync(path, callParams, exceptionHandler);
        }

        
        /// <summary>
        /// Like the firmware upload, this takes UploadFirmwareParameters as the metadata part and
        /// FirmwareReplacementInfo as the result. It sends through PostMultipartAsync.
        /// </summary>
        public async Task<RequestResponse<Models.ServiceProviderDomain.FirmwareReplacementInfo>> HardphoneLogo_PostAsync(
            HardphoneLogo_Post_Parameters callParams,
            IRestApiExceptionHandler exceptionHandler = null
        )
        {
            string path = "/ippbx/api/v1.0/serviceprovider/hardphones/logos";
            return await clientFactory.Get<HardphoneLogo_Post_Parameters, Models.ServiceProviderDomain.FirmwareReplacementInfo>()
                .PostMultipartAsync(path, callParams, exceptionHandler);
        }

        
        /// <summary>
        /// Fetches the logo for one phone id through GetFileAsync, with FileResponse as the result
        /// type.
        /// </summary>
        public async Task<RequestResponse<FileResponse>> HardphoneLogo_GetByPhoneIdAsync(
            HardphoneLogo_GetByPhoneId_Parameters callParams,
            IRestApiExceptionHandler exceptionHandler = null
        )
        {
            // The {phoneId} placeholder stays in the literal. The parameters object supplies a
            // path pair with that key and the serialized id.
            string path = "/ippbx/api/v1.0/serviceprovider/hardphones/logos/{phoneId}";
            return await clientFactory.Get<HardphoneLogo_GetByPhoneId_Parameters, FileResponse>()
                .GetFileAsync(path, callParams, exceptionHandler);
        }

        
        /// <summary>
        /// Uses the same by-phone route as the download call. Here the response type is plain
        /// object, unlike the list type the firmware delete returns.
        /// </summary>
        public async Task<RequestResponse<object>> HardphoneLogo_DeleteAsync(
            HardphoneLogo_Delete_Parameters callParams,
            IRestApiExceptionHandler exceptionHandler = null
        )
        {
            string path = "/ippbx/api/v1.0/serviceprovider/hardphones/logos/{phoneId}";
            return await clientFactory.Get<HardphoneLogo_Delete_Parameters, object>()
                .DeleteAsync(path, callParams, exceptionHandler);
        }
        
        /// <summary>
        /// List parameters: page and pageSize are the only pairs, both query values. Both are
        /// nullable and are handed to Serialize as they stand.
        /// </summary>
        public class HardphoneLogo_Get_Parameters : RequestParametersBase
        {
            public string Authorization { get; set; }
            public int? page { get; set; }
            public int? pageSize { get; set; }
            protected override KeyValuePair<string, string>[] BuildInHeaderParameters()
            {
                return new KeyValuePair<string, string>[]{
                };
            }
            protected override KeyValuePair<string, string>[] BuildInPathParameters()
            {
                return new KeyValuePair<string, string>[]{
                };
            }
            protected override KeyValuePair<string, string>[] BuildInQueryParameters()
            {
                return new KeyValuePair<string, string>[] {
                        new ("page", Serialize(page)),
                        new ("pageSize", Serialize(pageSize)),
                };
            }
            protected override KeyValuePair<string, string>[] BuildInBodyParameters()
            {
                return new KeyValuePair<string, string>[]{
                };
            }
        }
        
        /// <summary>
        /// Upload parameters: infoOnly is a query value, part0 holds metadata serialized as JSON,
        /// and part1 holds the logo stream.
        /// </summary>
        public class HardphoneLogo_Post_Parameters : RequestParametersBase
        {
            public string Authorization { get; set; }
            public bool? infoOnly { get; set; }
            public Models.ServiceProviderDomain.UploadFirmwareParameters part0 { get; set; }
            public Stream part1 { get; set; }
            protected override KeyValuePair<string, string>[] BuildInHeaderParameters()
            {
                return new KeyValuePair<string, string>[]{
                };
            }
            protected override KeyValuePair<string, string>[] BuildInPathParameters()
            {
                return new KeyValuePair<string, string>[]{
                };
            }
            protected override KeyValuePair<string, string>[] BuildInQueryParameters()
            {
                return new KeyValuePair<string, string>[] {
                        new ("infoOnly", Serialize(infoOnly)),
                };
            }
            /// <summary>
            /// Lists both parts by key as JSON strings. The form that carries the stream is built
            /// in GetMultipartContent.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuildInBodyParameters()
            {
                return new KeyValuePair<string, string>[]{
                    new ("part0", JsonSerialize(part0)),
                    new ("part1", JsonSerialize(part1)),
                };
            }

            /// <summary>
            /// Creates a new form on every call, with the JSON metadata part first and then the
            /// stream part. The StreamContent constructor throws ArgumentNullException when part1
            /// is null.
            /// </summary>
            public override HttpContent GetMultipartContent()
            {
                var content = new MultipartFormDataContent();

                var stringContent = new StringContent(JsonSerialize(part0), Encoding.UTF8, "application/json");
                content.Add(stringContent);

                // The stream is read when the request is sent, not here, so part1 must stay open
                // until then. The form name "part1name" and file name "part1fileName" are fixed
                // literals.
                var streamContent = new StreamContent(part1);
                content.Add(streamContent, "part1name", "part1fileName");
    
                // Copies header pairs onto the form. The header builder returns an empty array, so
                // nothing is added.
                foreach (var header in BuildInHeaderParameters())
                {
                    content.Headers.Add(header.Key, header.Value);
                }
    
                return content;
            }
        }
        
        /// <summary>
        /// Download parameters: the only non-empty builder is the path one, yielding the "phoneId"
        /// pair.
        /// </summary>
        public class HardphoneLogo_GetByPhoneId_Parameters : RequestParametersBase
        {
            public string Authorization { get; set; }
            public string phoneId { get; set; }
            protected override KeyValuePair<string, string>[] BuildInHeaderParameters()
            {
                return new KeyValuePair<string, string>[]{
                };
            }
            protected override KeyValuePair<string, string>[] BuildInPathParameters()
            {
                return new KeyValuePair<string, string>[]{
                        new ("phoneId", Serialize(phoneId)),
                };
            }
            protected override KeyValuePair<string, string>[] BuildInQueryParameters()
            {
                return new KeyValuePair<string, string>[]{
                };
            }
            protected override KeyValuePair<string, string>[] BuildInBodyParameters()
            {
                return new KeyValuePair<string, string>[]{
                };
            }
        }
        
        /// <summary>
        /// Delete parameters mirror the download ones: a single "phoneId" path pair, with empty
        /// header, query and body arrays.
        /// </summary>
        public class HardphoneLogo_Delete_Parameters : RequestParametersBase
        {
            public string Authorization { get; set; }
            public string phoneId { get; set; }
            protected override KeyValuePair<string, string>[] BuildInHeaderParameters()
            {
                return new KeyValuePair<string, string>[]{
                };
            }
            protected override KeyValuePair<string, string>[] BuildInPathParameters()
            {
                return new KeyValuePair<string, string>[]{
                        new ("phoneId", Serialize(phoneId)),
                };
            }
            protected override KeyValuePair<string, string>[] BuildInQueryParameters()
            {
                return new KeyValuePair<string, string>[]{
                };
            }
            protected override KeyValuePair<string, string>[] BuildInBodyParameters()
            {
                return new KeyValuePair<string, string>[]{
                };
            }
        }
        
    }
}
