using System;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Sockets;
using System.Text;
using System.Web.Http;
using CdsServer;
using IpPbx.Rest.Api;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Ninject;
using TorveRia;
using Xunit;

// The API tests share the process-wide settings (client library, app settings): one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RestApi.Tests
{
    /// <summary>
    /// The configuration server stand-in started in-process on free ports, and the API in-process
    /// through its own start (WebApiConfig.Register) pointed at it, as the web host runs it.
    /// Use: [Collection(ApiCollection.Name)] on a test class taking ApiFixture in its constructor.
    /// </summary>
    public sealed class ApiFixture : IDisposable
    {
        public readonly CdsHost Cds;
        /// <summary>The API's services (token storage, ...), as its start binds them.</summary>
        public readonly IKernel Kernel = new StandardKernel();
        private readonly HttpServer server;

        public ApiFixture()
        {
            Cds = new CdsHost(new CdsSettings { WcfHttpPort = FreePort(), WcfTcpPort = FreePort(), LoginPort = FreePort() });
            Cds.Start();
            // The client library reaches the stand-in through its own settings; the API's
            // IpPbx.CDSAddress (App.config) names this machine.
            LibManager.Settings.WcfHttpPort = Cds.Settings.WcfHttpPort;
            LibManager.Settings.WcfTcpPort = Cds.Settings.WcfTcpPort;
            LibManager.Settings.LoginRestAddress = "https://{0}:" + Cds.Settings.LoginPort + "/ippbx/client/v1.0/login/";
            var config = new HttpConfiguration();
            WebApiConfig.Register(config, Kernel, StartupType.WebService);
            server = new HttpServer(config);
        }

        private static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>A client of the API's v1.0 routes, with a bearer token when one is given.</summary>
        public HttpClient Client(string token = null)
        {
            var client = new HttpClient(server, false) { BaseAddress = new Uri("http://localhost/ippbx/api/v1.0/"), Timeout = TimeSpan.FromMinutes(3) };
            if (token != null)
                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
            return client;
        }

        /// <summary>POST login with basic credentials; the answer's status and body.</summary>
        public HttpResponseMessage Login(string login, string password)
        {
            var request = new HttpRequestMessage(HttpMethod.Post, "login");
            request.Headers.Authorization = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(Encoding.UTF8.GetBytes(login + ":" + password)));
            return Client().SendAsync(request).Result;
        }

        public JToken LoginAdmin() { return Json(Login(Cds.Settings.AdminLogin, Cds.Settings.AdminPassword)); }

        public JToken LoginUser() { return Json(Login(Cds.Settings.UserLogin, Cds.Settings.UserPassword)); }

        /// <summary>The body of a successful answer as JSON; a failed one fails the test with its body.</summary>
        public static JToken Json(HttpResponseMessage response)
        {
            var body = response.Content.ReadAsStringAsync().Result;
            Assert.True(response.IsSuccessStatusCode, (int)response.StatusCode + " " + body);
            return JToken.Parse(body);
        }

        public static StringContent Body(object value)
        {
            return new StringContent(JsonConvert.SerializeObject(value), Encoding.UTF8, "application/json");
        }

        public void Dispose()
        {
            server.Dispose();
            Cds.Dispose();
        }
    }

    [CollectionDefinition(Name)]
    public class ApiCollection : ICollectionFixture<ApiFixture>
    {
        public const string Name = "API with the configuration server stand-in";
    }
}
