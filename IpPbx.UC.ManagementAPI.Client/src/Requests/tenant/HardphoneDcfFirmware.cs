/*
 * Reads and updates the tenant's default DCF firmware list on a single route. GET returns an array
 * of DcfFirmwareInfo and POST sends an array of DcfFirmwareInfoUpdate. Both calls use requesters
 * from the shared client factory. The read takes no parameters and passes a new
 * EmptyParametersRequest, because GetAsync takes a parameters argument either way.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using System;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant
{
    public class HardphoneDcfFirmware
    {
        private IClientFactory _clientFactory;
        public HardphoneDcfFirmware(IClientFactory clientFactory)
        {
            _clientFactory = clientFactory;
        }

        /// <summary>
        /// Get all default tenant DCF firmwares & updates
        /// </summary>
        public async Task<RequestResponse<DcfFirmwareInfo[]>> HardphoneDcfFirmware_GetAsync(IRestApiExceptionHandler exceptionHandler = null) 
        {
            // There are no filters or paging, so the whole firmware array comes back in one
            // response.
            return await _clientFactory.Get<EmptyParametersRequest,DcfFirmwareInfo[]>().GetAsync("/ippbx/api/v1.0/tenant/hardphones/dcffirmwares", new EmptyParametersRequest(), exceptionHandler);
        }

        /// <summary>
        /// Update firmware info
        /// </summary>
        public async Task<RequestResponse<object>> HardphoneDcfFirmware_PostAsync(HardphoneDcfFirmwarePostParameters callParams, IRestApiExceptionHandler exceptionHandler = null) 
        {
            // The reply body is typed as object, so this call returns no firmware data to the
            // caller.
            return await _clientFactory.Get<HardphoneDcfFirmwarePostParameters,object>().PostAsync("/ippbx/api/v1.0/tenant/hardphones/dcffirmwares", callParams, exceptionHandler);
        }

        public class HardphoneDcfFirmwarePostParameters : RequestParametersBase
        {
            /// <summary>
            /// The updated firmware info
            /// </summary>
            public DcfFirmwareInfoUpdate[] FirmwareInfoUpdates { get; set; }

            protected override KeyValuePair<string, string>[] BuiltInBodyParameters()
            {
                return new[] {
                    new KeyValuePair<string, string>(@"firmwareInfoUpdates", JsonSerialize(FirmwareInfoUpdates)),
                };
            }

            public override HttpContent GetMultipartContent()
            {
                return GetMultipartContent(FirmwareInfoUpdates);
            }
        }
    }
}
