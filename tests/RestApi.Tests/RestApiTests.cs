using System;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web.Http;
using IpPbx.Rest.Api;
using Newtonsoft.Json.Linq;
using Ninject;
using Xunit;

namespace RestApi.Tests
{
    /// <summary>
    /// The API in-process through its own configuration (WebApiConfig.Register: routes, selector,
    /// DI, filters), as the web host starts it.
    /// </summary>
    public class RestApiTests : IDisposable
    {
        private readonly HttpServer server;
        private readonly HttpClient client;

        public RestApiTests()
        {
            var config = new HttpConfiguration();
            WebApiConfig.Register(config, new StandardKernel(), StartupType.WebService);
            server = new HttpServer(config);
            client = new HttpClient(server) { BaseAddress = new Uri("http://localhost/ippbx/api/") };
        }

        public void Dispose()
        {
            client.Dispose();
            server.Dispose();
        }

        [Fact]
        public void VersionAndInstallationDetailsAnswerWithoutToken()
        {
            var version = JObject.Parse(client.GetStringAsync("version").Result);
            Assert.Equal(1, (int)version["Major"]);
            Assert.Equal(0, (int)version["Minor"]);

            var details = JObject.Parse(client.GetStringAsync("v1.0/installationdetails").Result);
            Assert.False((bool)details["IsConnectedToBackend"]);
            Assert.Equal(Environment.MachineName, (string)details["HostName"]);
        }

        [Fact]
        public void TenantRouteWithoutBearerTokenAnswers401()
        {
            var response = client.GetAsync("v1.0/tenant/users/list").Result;
            Assert.Equal(HttpStatusCode.Unauthorized, response.StatusCode);

            var request = new HttpRequestMessage(HttpMethod.Get, "v1.0/tenant/users/list");
            request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", "not-a-jwt");
            Assert.Equal(HttpStatusCode.Unauthorized, client.SendAsync(request).Result.StatusCode);
        }

        [Fact]
        public void LoginWithoutBasicCredentialsAnswers401()
        {
            var response = client.PostAsync("v1.0/login", new StringContent("")).Result;
            Assert.Equal(HttpStatusCode.Unauthorized, response.StatusCode);
        }
    }
}
