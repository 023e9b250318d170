/*
 * Posts a hardphone upload for one tenant as a multipart request and returns a
 * HardphoneUploadResult. HardphoneUpload_PostAsync hands the route and the nested parameters to
 * the factory's multipart post. The parameters carry tenantId for the path, a fileinfo object and
 * a part1 stream. GetMultipartContent turns fileinfo into a UTF-8 JSON part and wraps part1 as a
 * file part.
 */
using System.Net.Http;
using System.Text;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenants
{
    public class HardphoneUpload
    {
        private readonly IClientFactory clientFactory;

        public HardphoneUpload(IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }

        public async System.Threading.Tasks.Task<RequestResponse<IpPbx.UC.ManagementAPI.Client.Models.DataProviders.TenantDataProviders.HardphoneImport.HardphoneUploadResult>> HardphoneUpload_PostAsync(HardphoneUpload_Post_Parameters callParams, IRestApiExceptionHandler exceptionHandler = null)
        {
            string actionPath = "/ippbx/api/v1.0/tenants/{tenantId}/hardphoneupload";
            // Calls PostMultipartAsync rather than GetAsync or PostAsync; it is the only such call
            // among these request classes.
            return await clientFactory.Get<HardphoneUpload_Post_Parameters, IpPbx.UC.ManagementAPI.Client.Models.DataProviders.TenantDataProviders.HardphoneImport.HardphoneUploadResult>().PostMultipartAsync(actionPath, callParams, exceptionHandler);
        }

        public class HardphoneUpload_Post_Parameters : RequestParametersBase
        {
            public string Authorization { get; set; }
            public int tenantId { get; set; }
            public IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.UploadHardphonesParameters fileinfo { get; set; }
            /// <summary>
            /// StreamContent reads this stream when the content is sent, not when
            /// GetMultipartContent runs. It must therefore still be open, and positioned at the
            /// data to upload, at that point.
            /// </summary>
            public System.IO.Stream part1 { get; set; }

            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuildInHeaderParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string, string>[]
                {
                };
            }

            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuildInPathParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string, string>[]
                {
                    new System.Collections.Generic.KeyValuePair<string, string>("tenantId", Serialize(tenantId)),
                };
            }

            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuildInQueryParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string, string>[]
                {
                };
            }

            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuildInBodyParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string, string>[]
                {
                    new System.Collections.Generic.KeyValuePair<string, string>("fileinfo", JsonSerialize(fileinfo)),
                    new System.Collections.Generic.KeyValuePair<string, string>("part1", JsonSerialize(part1)),
                };
            }

            public override HttpContent GetMultipartContent()
            {
                var content = new MultipartFormDataContent();

                var fileinfo_StringContent = new StringContent(JsonSerialize(fileinfo), Encoding.UTF8, "application/json");
                content.Add(fileinfo_StringContent);

                // StreamContent takes the stream as it is, and disposing the returned multipart
                // content also disposes part1.
                var part1_StreamContent = new StreamContent(part1);
                // The form field name and file name are fixed strings and are not derived from
                // fileinfo or from the stream.
                content.Add(part1_StreamContent, "part1name", "part1fileName");

                // BuildInHeaderParameters returns an empty array in this class, so as the code
                // stands this loop adds no headers. Any pair it did return would go on the
                // multipart content's headers, not on the request itself.
                foreach (var param in BuildInHeaderParameters())
                {
                    content.Headers.Add(param.Key, param.Value);
                }

                return content;
            }
        }
    }
}
