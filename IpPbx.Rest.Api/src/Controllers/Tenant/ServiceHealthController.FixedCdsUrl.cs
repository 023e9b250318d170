/*
 * Exposes service-admin endpoints for service health. GET builds an HTTPS URL from the configured
 * CdsAddres on port 9100 and fetches it synchronously. If the call fails, it relays the status and
 * raw body unchanged; if it succeeds, it deserializes the JSON body into ServiceHealthInformation
 * and returns that with 200. PUT asks the data provider's SpecialServiceSettings to send a reload
 * notification to services and returns 200. Both actions log any exception and turn it into a
 * response through ExceptionHandler.HandleIt.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.TenantDomain;
using Newtonsoft.Json;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    public class ServiceHealthController : IpPbxTenantController
    {
        private static readonly STraceInfo
            logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(ServiceHealthController), true);

        public ServiceHealthController(IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        {
        }

        [TokenAuthorization(AccessLevel.ServiceAdmin)]
        [ResponseType(typeof(ServiceHealthInformation))]
        public HttpResponseMessage Get()
        {
            try
            {
                var relativeCdsUrl = $"https://{DataProvidersContextFactory.ServicesConfig.CdsAddres}:9100/ippbx/client/v1.0/login/systemhealth";

                // The client is disposed when the request finishes, so each GET creates its own.
                using (var httpClient = this.InitializeHttpClient())
                {
                    // .Result blocks until the call completes; a transport failure surfaces as an
                    // exception that the catch below handles.
                    var response = httpClient.GetAsync(relativeCdsUrl).Result;
                    // The body is read before the status check so that it can be both logged and
                    // relayed on failure.
                    var responseBody = response.Content.ReadAsStringAsync().Result;
                    if (!response.IsSuccessStatusCode)
                    {
                        logger.TraceError("Get", $"Failed to get service health information, response http status: {response.StatusCode}, response body: {responseBody}");
                        // Passes the remote status straight through, e.g. a 503 from the remote
                        // endpoint is returned as 503 with its body as a string.
                        return Request.CreateResponse(response.StatusCode, responseBody);
                    }

                    // A body that is not valid JSON for ServiceHealthInformation throws here and
                    // is handled by the catch.
                    var responseData = JsonConvert.DeserializeObject<ServiceHealthInformation>(responseBody);
                    return Request.CreateResponse(HttpStatusCode.OK, responseData);
                }
            }
            catch (Exception ex)
            {
                var message = "Cannot get service health information.";
                logger.Error(message, ex);
                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }

        [TokenAuthorization(AccessLevel.ServiceAdmin)]
        [ResponseType(typeof(void))]
        public HttpResponseMessage Put()
        {
            try
            {
                dataProvider.SpecialServiceSettings.SendReloadNotifyToServices();
                return Request.CreateResponse(HttpStatusCode.OK);
            }
            catch (Exception ex)
            {
                var message = "Cannot send a trigger to reload services health information";
                logger.Error(message, ex);
                return ExceptionHandler.HandleIt(Request, message, ex);
            }
        }
    }
}
