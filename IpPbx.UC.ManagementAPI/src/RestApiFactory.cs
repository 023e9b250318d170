/*
 * Builds request handlers for a management REST API. Each call takes a new HttpClient from the
 * named "mgmt" registration, sets a bearer token on it if one is given, and wraps it in a
 * ClientFactory with a status-code-to-exception mapping and the shared call monitor. Nothing is
 * cached, so every handler has its own client and header state.
 */
using IpPbx.UC.ManagementAPI.Client;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using System;
using System.Net.Http;
using System.Net.Http.Headers;

namespace IpPbx.UC.ManagementAPI
{
   public class RestApiFactory : IRestApiFactory
   {
      private readonly IHttpClientFactory httpClientFactory;
      /// <summary>
      /// The same monitor instance is passed to every ClientFactory built here.
      /// </summary>
      private readonly IApiCallMonitor apiCallMonitor;

      public RestApiFactory(IHttpClientFactory httpClientFactory, IApiCallMonitor apiCallMonitor)
      {
         this.httpClientFactory = httpClientFactory;
         this.apiCallMonitor = apiCallMonitor;
      }

      public IClientFactory GetRequestHandler()
      {
         // Leaves the Authorization header unset.
         return BuildClientFactory();
      }

      public IClientFactory GetRequestHandler(string accessToken)
      {
         return BuildClientFactory(accessToken);
      }

      /// <summary>
      /// The default empty token means no header; null is treated the same way.
      /// </summary>
      private ClientFactory BuildClientFactory(string accessToken = "")
      {
         var httpClient = httpClientFactory.CreateClient("mgmt");
         // Every CreateClient call returns a new HttpClient, so this header affects only this
         // handler. For example, token "abc" gives "Authorization: bearer abc".
         if (!string.IsNullOrEmpty(accessToken))
            httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("bearer", accessToken);

         return new ClientFactory(httpClient,
                                   new RestApiExceptionHandler(response =>
                                   {
                                      // A 503 is reported as a missing tenant, a 404 as a missing
                                      // object, and any other status becomes a general server
                                      // error carrying the response.
                                      switch (response.StatusCode)
                                      {
                                         // The response is not passed on here, so its body is
                                         // lost.
                                         case System.Net.HttpStatusCode.Unauthorized: // 401
                                            return new System.UnauthorizedAccessException();
                                         case System.Net.HttpStatusCode.ServiceUnavailable: // 503
                                            return new TenantNotFoundException();
                                         case System.Net.HttpStatusCode.NotFound: // 404
                                            return new Exceptions.ObjectNotFoundException(response);
                                         default:
                                            return new VelvodexServerException(response);
                                      }
                                   }),
                                   null,
                                   apiCallMonitor);
      }
   }
}
