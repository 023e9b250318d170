/*
 * Posts a move request for one DCF hardphone, picked by its MAC address in the query string, with
 * the move details in the body. It uses a requester from the injected client factory, and the
 * reply body is typed as object.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using System;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant
{
    public class HardphoneMove
    {
        private IClientFactory _clientFactory;
        public HardphoneMove(IClientFactory clientFactory)
        {
            _clientFactory = clientFactory;
        }

        /// <summary>
        /// Move hardphone to another tenant
        /// </summary>
        public async Task<RequestResponse<object>> HardphoneMove_PostAsync(HardphoneMovePostParameters callParams, IRestApiExceptionHandler exceptionHandler = null) 
        {
            // Picks the device by the macAddress query value, the same way Hardphone's edit and
            // delete calls do.
            return await _clientFactory.Get<HardphoneMovePostParameters,object>().PostAsync("/ippbx/api/v1.0/tenant/hardphones/move", callParams, exceptionHandler);
        }

        public class HardphoneMovePostParameters : RequestParametersBase
        {
            public string MacAddress { get; set; }

            /// <summary>
            /// Goes in the body as JSON under parameters and is the only content of the multipart
            /// form; MacAddress never enters the body.
            /// </summary>
            public MoveDcfDeviceParameters Parameters { get; set; }

            protected override KeyValuePair<string, string>[] BuiltInQueryParameters()
            {
                return new[] {
                    new KeyValuePair<string, string>(@"macAddress", Serialize(MacAddress)),
                };
            }

            protected override KeyValuePair<string, string>[] BuiltInBodyParameters()
            {
                return new[] {
                    new KeyValuePair<string, string>(@"parameters", JsonSerialize(Parameters)),
                };
            }

            public override HttpContent GetMultipartContent()
            {
                return GetMultipartContent(Parameters);
            }
        }
    }
}
