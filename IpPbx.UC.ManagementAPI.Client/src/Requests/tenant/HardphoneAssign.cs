/*
 * Wraps one tenant endpoint that posts a batch of NewHardphone entries and returns a
 * HardphoneUploadAssignResult. The array is the only value and is offered both as a JSON body pair
 * and as multipart content to a requester from the client factory.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.Models.DataProviders.TenantDataProviders.HardphoneImport;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant
{
    public class HardphoneAssign
    {
        private IClientFactory _clientFactory;
        public HardphoneAssign(IClientFactory clientFactory)
        {
            _clientFactory = clientFactory;
        }

        public async Task<RequestResponse<HardphoneUploadAssignResult>> HardphoneAssign_PostAsync(HardphoneAssignPostParameters callParams, IRestApiExceptionHandler exceptionHandler = null) 
        {
            // Returns the assignment result type directly, while HardphoneAssignAsync's start call
            // returns an ApiRequest instead.
            return await _clientFactory.Get<HardphoneAssignPostParameters,HardphoneUploadAssignResult>().PostAsync("/ippbx/api/v1.0/tenant/Hardphoneassign", callParams, exceptionHandler);
        }

        public class HardphoneAssignPostParameters : RequestParametersBase
        {
            /// <summary>
            /// The whole batch is serialized as one JSON array under hardphones.
            /// HardphoneAssignAsync reuses this class for its start call, so both variants send the
            /// same body.
            /// </summary>
            public NewHardphone[] Hardphones { get; set; }

            protected override KeyValuePair<string, string>[] BuiltInBodyParameters()
            {
                return new[] {
                    new KeyValuePair<string, string>(@"hardphones", JsonSerialize(Hardphones)),
                };
            }

            public override HttpContent GetMultipartContent()
            {
                return GetMultipartContent(Hardphones);
            }
        }
    }
}
