/*
 * Fetches firmware entries from FIS with one GET on "{controllerName}/{instanceId}" through the
 * client inherited from GenericHttpClient. Send errors, unreadable bodies and non-success statuses
 * each become a CommonServiceException with its own message. The class is internal, so callers
 * reach it through IFirmwareInfoService.
 */
using IpPbx.Rest.CommonServices.FirmwareInfoService.Models;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;

namespace IpPbx.Rest.CommonServices.FirmwareInfoService
{
    class FirmwareInfoService : GenericHttpClient, IFirmwareInfoService
    {
        public FirmwareInfoService(CommonServiceConfig serviceConfig) : base(serviceConfig)
        {

        }

        #region IFirmwareInfoService Implementation

        public async Task<IEnumerable<FisFirmware>> Get(string controllerName, string instanceId)
        {
            HttpResponseMessage response = null;

            try
            {
                response = await client.GetAsync($"{controllerName}/{instanceId}");
            }
            catch (HttpRequestException)
            {
                // A connection failure is reported with status NotFound, and the original
                // exception is not attached.
                throw new CommonServiceException("FIS connection error.", HttpStatusCode.NotFound);
            }
            catch (Exception e)
            {
                throw new CommonServiceException("FIS generic error.", e);
            }

            if (response.IsSuccessStatusCode)
            {
                try
                {
                    return await response.Content.ReadAsAsync<FisFirmware[]>();
                }
                catch (Exception e)
                {
                    throw new CommonServiceException("FIS response content error.", e);
                }
            }
            else
            {
                // The FIS status code is passed through, so a 503 reply becomes a
                // CommonServiceException carrying ServiceUnavailable.
                throw new CommonServiceException($@"FIS error response. Response code '{response.StatusCode
                    }'", response.StatusCode);
            }
        }

        #endregion 
    }
}
