/*
 * Wraps the service-provider hardphone firmware endpoints as async methods. They list firmware
 * files a page at a time, upload one as multipart form data, fetch the file for one phone id, and
 * delete by phone id. Each method fixes a route string and passes it, with a nested parameters
 * object, to a client the injected factory returns for that parameter and response pair. The
 * parameters objects sort their values into header, path, query and body pairs. The class keeps
 * only the factory, so the calls need no set order.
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
    public class HardphoneFirmware
    {    
        /// <summary>
        /// The only field. Each request method asks it for a client typed to that method's own
        /// parameters and response types.
        /// </summary>
        private readonly IClientFactory clientFactory;

        public HardphoneFirmware(IClientFactory clientFactory) => this.clientFactory = clientFactory;

        
        /// <summary>
        /// Lists firmware files, sending page and pageSize as query values. The optional exception
        /// handler is passed to the client as given, null by default.
        /// </summary>
        public async Task<RequestResponse<DomainList_ServiceProviderDomain_FirmwareFileInfo>> HardphoneFirmware_GetAsync(
            HardphoneFirmware_Get_Parameters callParams,
             IRestApiExceptionHandler exceptionHandler = null
        )
        {
            string path = "/ippbx/api/v1.0/serviceprovider/hardphones/firmwares";
            // The two generic arguments choose the parameters type the client reads and the
            // response type it returns. Awaiting here means a faulted request throws in the caller
            // of this method.
            return await clientFactory.Get<HardphoneFirmware_Get_Parameters, DomainList_ServiceProviderDomain_FirmwareFileInfo>()
                .GetAsync(path, callParams, exceptionHandler);
        }

        
        /// <summary>
        /// Uses the same route as the list call; only the verb and the send method differ. The
        /// parameters type overrides GetMultipartContent to build the form from part0 and part1.
        /// </summary>
        public async Task<RequestResponse<Models.ServiceProviderDomain.FirmwareReplacementInfo>> HardphoneFirmware_PostAsync(
            HardphoneFirmware_Post_Parameters callParams,
            IRestApiExceptionHandler exceptionHandler = null
        )
        {
            string path = "/ippbx/api/v1.0/serviceprovider/hardphones/firmwares";
            return await clientFactory.Get<HardphoneFirmware_Post_Parameters, Models.ServiceProviderDomain.FirmwareReplacementInfo>()
                .PostMultipartAsync(path, callParams, exceptionHandler);
        }

        
        /// <summary>
        /// Fetches one phone's firmware through GetFileAsync, whose result type is FileResponse
        /// rather than a model class.
        /// </summary>
        public async Task<RequestResponse<FileResponse>> HardphoneFirmware_Get_ByPhoneIdAsync(
            HardphoneFirmware_Get_ByPhoneId_Parameters callParams,
            IRestApiExceptionHandler exceptionHandler = null
        )
        {
            // The literal keeps its {phoneId} placeholder. The parameters object supplies a path
            // pair under the same key, holding the serialized id.
            string path = "/ippbx/api/v1.0/serviceprovider/hardphones/firmwares/{phoneId}";
            return await clientFactory.Get<HardphoneFirmware_Get_ByPhoneId_Parameters, FileResponse>()
                .GetFileAsync(path, callParams, exceptionHandler);
        }

        
        public async Task<RequestResponse<DomainList_ServiceProviderDomain_FirmwareFileInfo>> HardphoneFirmware_DeleteAsync(
            HardphoneFirmware_Delete_Parameters callParams,
            IRestApiExceptionHandler exceptionHandler = null
        )
        {
            string path = "/ippbx/api/v1.0/serviceprovider/hardphones/firmwares/{phoneId}";
            // Shares the by-phone route with the download call, but returns the same list wrapper
            // type as the list call.
            return await clientFactory.Get<HardphoneFirmware_Delete_Parameters,DomainList_ServiceProviderDomain_FirmwareFileInfo>()
                .DeleteAsync(path, callParams, exceptionHandler);
        }
        
        /// <summary>
        /// Only the query builder yields pairs here, so the header, path and body builders return
        /// empty arrays. The nullable page and pageSize are handed to Serialize as they stand.
        /// </summary>
        public class HardphoneFirmware_Get_Parameters : RequestParametersBase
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
        /// Upload parameters: infoOnly travels as a query value, part0 holds metadata sent as JSON,
        /// and part1 holds the file stream.
        /// </summary>
        public class HardphoneFirmware_Post_Parameters : RequestParametersBase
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
            /// Lists both parts by key as JSON strings. The multipart form itself is built
            /// separately, in GetMultipartContent.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuildInBodyParameters()
            {
                return new KeyValuePair<string, string>[]{
                    new ("part0", JsonSerialize(part0)),
                    new ("part1", JsonSerialize(part1)),
                };
            }

            /// <summary>
            /// Builds a new form on every call. The JSON part comes first, then the stream part
            /// under the fixed form name "part1name" and file name "part1fileName". The
            /// StreamContent constructor throws ArgumentNullException when part1 is null, so a
            /// stream must be set before this runs.
            /// </summary>
            public override HttpContent GetMultipartContent()
            {
                var content = new MultipartFormDataContent();

                var stringContent = new StringContent(JsonSerialize(part0), Encoding.UTF8, "application/json");
                content.Add(stringContent);

                // StreamContent reads part1 only when the content is sent, so the stream must stay
                // open and readable until the request completes.
                var streamContent = new StreamContent(part1);
                content.Add(streamContent, "part1name", "part1fileName");
    
                // Copies the header pairs onto the form's content headers. This class's header
                // builder returns an empty array, so the loop adds nothing.
                foreach (var header in BuildInHeaderParameters())
                {
                    content.Headers.Add(header.Key, header.Value);
                }
    
                return content;
            }
        }
        
        /// <summary>
        /// Download parameters carry only the "phoneId" path pair. Every other builder returns an
        /// empty array.
        /// </summary>
        public class HardphoneFirmware_Get_ByPhoneId_Parameters : RequestParametersBase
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
        /// Same shape as the download parameters: one "phoneId" path pair, with empty header, query
        /// and body arrays.
        /// </summary>
        public class HardphoneFirmware_Delete_Parameters : RequestParametersBase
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
