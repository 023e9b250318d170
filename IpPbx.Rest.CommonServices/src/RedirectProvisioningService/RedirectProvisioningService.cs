/*
 * Posts device registration payloads as JSON to three relative redirect paths through the client
 * field inherited from GenericHttpClient, and reports every failure as a CommonServiceException.
 * Each method takes the same route: send, wrap any exception thrown while sending, deserialize the
 * body of a success status, give 503 its own message and send every other status to a generic
 * response error. Apart from that inherited client, no state is kept.
 */
using IpPbx.Rest.CommonServices.RedirectProvisioningService.Models;
using System;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;

namespace IpPbx.Rest.CommonServices.RedirectProvisioningService
{
    internal class RedirectProvisioningService : GenericHttpClient, IRedirectProvisioningService
    {
        /// <summary>
        /// Hands the configuration straight to GenericHttpClient and adds no setup of its own.
        /// </summary>
        public RedirectProvisioningService(CommonServiceConfig serviceConfig) : base(serviceConfig)
        {
        }


        public async Task<DeviceRegistrationResponse> Register(DevicesRegistrationInfo devicesRegistrationInfo)
        {
            // Declared outside the try so the status checks below can read it; both catch blocks
            // throw, so the code after the try runs only once a response has arrived.
            HttpResponseMessage result = null;
            try
            {
                result = await client.PostAsJsonAsync("redirect/register", devicesRegistrationInfo);
            }
            catch (HttpRequestException ex)
            {
                // Must come before the general catch, so that transport failures raised as
                // HttpRequestException get the connection message, with the original as inner
                // exception.
                throw new CommonServiceException("RPS connection error.", ex);
            }
            catch (Exception ex)
            {
                // Any other exception from sending, such as a request timing out as a
                // cancellation, becomes a generic error.
                throw new CommonServiceException("RPS generic error.", ex);
            }

            // Any 2xx status counts as success, and the body is read only then.
            if (result.IsSuccessStatusCode)
            {
                try
                {
                    // A body that is malformed or does not fit DeviceRegistrationResponse throws
                    // here and is reported as a response error, not a connection error.
                    var resultDe = await result.Content.ReadAsAsync<DeviceRegistrationResponse>();
                    return resultDe;
                }
                catch (Exception ex)
                {
                    throw new CommonServiceException("RPS response error.", ex);
                }
            }
            // Only 503 gets a distinct message; for example, a 404 or 500 falls through to the
            // final throw.
            if (result.StatusCode == HttpStatusCode.ServiceUnavailable)
            {
                throw new CommonServiceException("RPS Service Unavailable.");
            }
            // The body of a non-success response is never read, so this exception carries no
            // detail from the server.
            throw new CommonServiceException("RPS response error.");
        }

        /// <summary>
        /// Same flow and error mapping as Register; only the posted path differs.
        /// </summary>
        public async Task<DeviceRegistrationResponse> UpdateRegistration(DevicesRegistrationInfo devicesRegistrationInfo)
        {
            HttpResponseMessage result = null;
            try
            {
                result = await client.PostAsJsonAsync("redirect/updateregistration", devicesRegistrationInfo);
            }
            catch (HttpRequestException ex)
            {
                throw new CommonServiceException("RPS connection error.", ex);
            }
            catch (Exception ex)
            {
                throw new CommonServiceException("RPS generic error.", ex);
            }

            if (result.IsSuccessStatusCode)
            {
                try
                {
                    var resultDe = await result.Content.ReadAsAsync<DeviceRegistrationResponse>();
                    return resultDe;
                }
                catch (Exception ex)
                {
                    throw new CommonServiceException("RPS response error.", ex);
                }
            }
            if (result.StatusCode == HttpStatusCode.ServiceUnavailable)
            {
                throw new CommonServiceException("RPS Service Unavailable.");
            }
            throw new CommonServiceException("RPS response error.");
        }

        /// <summary>
        /// Same flow and error mapping as Register, posting to the unregister path instead.
        /// </summary>
        public async Task<DeviceRegistrationResponse> Unregister(DevicesRegistrationInfo devicesRegistrationInfo)
        {
            HttpResponseMessage result = null;
            try
            {
                result = await client.PostAsJsonAsync("redirect/unregister", devicesRegistrationInfo);
            }
            catch (HttpRequestException ex)
            {
                throw new CommonServiceException("RPS connection error.", ex);
            }
            catch (Exception ex)
            {
                throw new CommonServiceException("RPS generic error.", ex);
            }

            if (result.IsSuccessStatusCode)
            {
                try
                {
                    var resultDe = await result.Content.ReadAsAsync<DeviceRegistrationResponse>();
                    return resultDe;
                }
                catch (Exception ex)
                {
                    throw new CommonServiceException("RPS response error.", ex);
                }
            }
            if (result.StatusCode == HttpStatusCode.ServiceUnavailable)
            {
                throw new CommonServiceException("RPS Service Unavailable.");
            }
            throw new CommonServiceException("RPS response error.");
        }
    }
}
