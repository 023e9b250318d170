/*
 * Reads and sets a per-phone boolean under the logo route's "enabled" subpath. A GET returns a
 * BooleanValue, and a POST sends one with plain object as the response type. The phone id reaches
 * the route through each parameters object's "phoneId" path pair. The class stores only the client
 * factory, so the calls can be made in any order.
 */
using IpPbx.UC.ManagementAPI.Client.Models;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
namespace IpPbx.UC.ManagementAPI.Client.Requests.serviceprovider
{
    public class HardphoneLogoEnabled
    {    
        /// <summary>
        /// Both methods use it to obtain a client typed to their own parameters and response types.
        /// </summary>
        private readonly IClientFactory clientFactory;

        public HardphoneLogoEnabled(IClientFactory clientFactory) => this.clientFactory = clientFactory;

        
        /// <summary>
        /// Returns the current flag as a BooleanValue inside the response. The exception handler is
        /// passed through as given, null by default.
        /// </summary>
        public async Task<RequestResponse<BooleanValue>> HardphoneLogoEnabled_GetByPhoneIdAsync(
            HardphoneLogoEnabled_GetByPhoneId_Parameters callParams,
            IRestApiExceptionHandler exceptionHandler = null
        )
        {
            string path = "/ippbx/api/v1.0/serviceprovider/hardphones/logos/{phoneId}/enabled";
            return await clientFactory.Get<HardphoneLogoEnabled_GetByPhoneId_Parameters, BooleanValue>()
                .GetAsync(path, callParams, exceptionHandler);
        }

        
        /// <summary>
        /// Sends through PostAsync, not the multipart send, and declares plain object as its
        /// response type.
        /// </summary>
        public async Task<RequestResponse<object>> HardphoneLogoEnabled_PostByPhoneIdAsync(
            HardphoneLogoEnabled_PostByPhoneId_Parameters callParams,
            IRestApiExceptionHandler exceptionHandler = null
        )
        {
            string path = "/ippbx/api/v1.0/serviceprovider/hardphones/logos/{phoneId}/enabled";
            return await clientFactory.Get<HardphoneLogoEnabled_PostByPhoneId_Parameters, object>()
                .PostAsync(path, callParams, exceptionHandler);
        }
        
        /// <summary>
        /// Only the path builder yields a pair: phoneId, serialized under the key "phoneId".
        /// </summary>
        public class HardphoneLogoEnabled_GetByPhoneId_Parameters : RequestParametersBase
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
        /// The flag to set goes in value. It is listed as a JSON body pair and also forms the
        /// single part built by GetMultipartContent.
        /// </summary>
        public class HardphoneLogoEnabled_PostByPhoneId_Parameters : RequestParametersBase
        {
            public string Authorization { get; set; }
            public string phoneId { get; set; }
            public BooleanValue value { get; set; }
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
                    new ("value", JsonSerialize(value)),
                };
            }

            /// <summary>
            /// Creates a new form on every call, with one UTF-8 application/json part serialized
            /// from value. It then copies the header pairs onto it. The header builder here returns
            /// an empty array, so the loop adds nothing.
            /// </summary>
            public override HttpContent GetMultipartContent()
            {
                var content = new MultipartFormDataContent();

                var stringContent = new StringContent(JsonSerialize(value), Encoding.UTF8, "application/json");
                content.Add(stringContent);
    
                foreach (var header in BuildInHeaderParameters())
                {
                    content.Headers.Add(header.Key, header.Value);
                }
    
                return content;
            }
        }
        
    }
}
