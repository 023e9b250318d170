/*
 * Provides service health to service administrators. GET reads nothing locally: it formats a URL
 * from the LoginRestAddress setting and the CDS address, then calls the systemhealth resource with
 * a client from InitializeHttpClient. On a failing status it passes the remote status and body
 * straight back; otherwise it deserializes the JSON into ServiceHealthInformation. PUT asks
 * dataProvider.SpecialServiceSettings to send a reload notification to the services. Both actions
 * log exceptions and let ExceptionHandler.HandleIt shape the error.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;

using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.TenantDomain;

using Newtonsoft.Json;

using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.Tenant
{
    public class ServiceHealthController : IpPbxTenantController
    {
        private static readonly STraceInfo logger = new STraceInfo(new System.Diagnostics.TraceSwitch("Mgmt", "Mgmt", "2"), typeof(ServiceHealthController), true);

        public ServiceHealthController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
        {
        }

        [TokenAuthorization(AccessLevel.ServiceAdmin)]
        [ResponseType(typeof(ServiceHealthInformation))]
        public HttpResponseMessage Get()
        {
            try
            {
                // Health is not read locally. It is fetched over HTTPS from the login REST
                // (setting LoginRestAddress) of the host in ServicesConfig.CdsAddres.
                var requestUrl = string.Format(TorveRia.Properties.Settings.Default.LoginRestAddress, DataProvidersContextFactory.ServicesConfig.CdsAddres) + "systemhealth";
                // The client is disposed when the using block ends, and that includes the early
                // return on a failing status.
                using (var http = InitializeHttpClient())
                {
                    // .Result blocks the request thread until the remote call finishes. A
                    // transport failure surfaces as an AggregateException, which the catch below
                    // handles.
                    HttpResponseMessage response = http.GetAsync(requestUrl).Result;
                    // The body is read before the status check so that it can be logged and
                    // forwarded when the call fails.
                    var responseBody = response.Content.ReadAsStringAsync().Result;

                    if (!response.IsSuccessStatusCode)
                    {
                        logger.TraceError("Get", $"Failed to get service health information, response http status: {response.StatusCode}, response body: {responseBody}");
                        // Relays the remote status code and raw body text unchanged, without
                        // passing them through ExceptionHandler.
                        return Request.CreateResponse(response.StatusCode, responseBody);
                    }

                    // Malformed or unexpected JSON throws here and is reported through the catch.
                    var serviceHealthInformation = JsonConvert.DeserializeObject<ServiceHealthInformation>(responseBody);
                    return Request.CreateResponse(HttpStatusCode.OK, serviceHealthInformation);
                }
            }
            catch (Exception ex)
            {
                var errorMessage = "Cannot get service health information.";
                logger.Error(errorMessage, ex);
                return ExceptionHandler.HandleIt(Request, errorMessage, ex);
            }
        }

        [ResponseType(typeof(void))]
        [TokenAuthorization(AccessLevel.ServiceAdmin)]
        public HttpResponseMessage Put()
        {
            try
            {
                // Only triggers the reload notification; the reloaded health data itself is not
                // returned.
                dataProvider.SpecialServiceSettings.SendReloadNotifyToServices();
                return Request.CreateResponse(HttpStatusCode.OK);
            }
            catch (Exception ex)
            {
                var errorMessage = "Cannot send a trigger to reload services health information";
                logger.Error(errorMessage, ex);
                return ExceptionHandler.HandleIt(Request, errorMessage, ex);
            }
        }
    }
}
