/*
 * Posts OpenVPN settings for a DCF device and returns a HardphoneOpenVpnEnableResult. Unlike the
 * move and edit calls, it sends no MAC address in the query, so any choice of device has to come
 * from the body model.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using System;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant
{
    public class HardphoneOpenVpn
    {
        private IClientFactory _clientFactory;
        public HardphoneOpenVpn(IClientFactory clientFactory)
        {
            _clientFactory = clientFactory;
        }

        /// <summary>
        /// Switch on/off OpenVpn. Creates a new profile on DCF-device.
        /// </summary>
        public async Task<RequestResponse<HardphoneOpenVpnEnableResult>> HardphoneOpenVpn_PostAsync(HardphoneOpenVpnPostParameters callParams, IRestApiExceptionHandler exceptionHandler = null) 
        {
            // Switching on and switching off use the same POST to a fixed route, so which one
            // happens is carried only in the parameters body.
            return await _clientFactory.Get<HardphoneOpenVpnPostParameters,HardphoneOpenVpnEnableResult>().PostAsync("/ippbx/api/v1.0/tenant/hardphones/openvpn", callParams, exceptionHandler);
        }

        public class HardphoneOpenVpnPostParameters : RequestParametersBase
        {
            /// <summary>
            /// The request's only value, sent as JSON under parameters or as the whole multipart
            /// content.
            /// </summary>
            public OpenVpnDcfDeviceParameters Parameters { get; set; }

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
