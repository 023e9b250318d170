using System;
using System.Collections.Concurrent;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Reflection;
using System.Web.Http;
using CdsServer;
using IpPbx.Rest.Api;
using Ninject;
using TorveRia;
using Xunit;

namespace Portal.Tests
{
    /// <summary>
    /// The portal served as in PortalServer, its REST API the real one (025, in this process, started
    /// by its own WebApiConfig.Register and reached through the portal's API listener) and that API's
    /// configuration server the stand-in (in this process, on free ports), as README starts them.
    /// </summary>
    public sealed class RealStack : IDisposable
    {
        public readonly CdsHost Cds;
        public readonly PortalServer Portal;
        /// <summary>The API's refusals (method, path, status, body), for the tests' messages.</summary>
        public readonly ConcurrentQueue<string> Refused = new ConcurrentQueue<string>();
        private readonly HttpMessageInvoker api;

        public RealStack()
        {
            Cds = new CdsHost(new CdsSettings { WcfHttpPort = PortalServer.FreePort(), WcfTcpPort = PortalServer.FreePort(), LoginPort = PortalServer.FreePort() });
            Cds.Start();
            LibManager.Settings.WcfHttpPort = Cds.Settings.WcfHttpPort;
            LibManager.Settings.WcfTcpPort = Cds.Settings.WcfTcpPort;
            LibManager.Settings.LoginRestAddress = "https://{0}:" + Cds.Settings.LoginPort + "/ippbx/client/v1.0/login/";
            var config = new HttpConfiguration();
            WebApiConfig.Register(config, new StandardKernel(), StartupType.WebService);
            api = new HttpMessageInvoker(new HttpServer(config));
            Portal = new PortalServer(Forward);
        }

        /// <summary>Hands a request of the portal to the API and its answer back.</summary>
        private (int, HttpContent) Forward(HttpListenerRequest request)
        {
            var message = new HttpRequestMessage(new HttpMethod(request.HttpMethod), "http://localhost" + request.RawUrl);
            if (request.HasEntityBody)
            {
                var body = new MemoryStream();
                request.InputStream.CopyTo(body);
                message.Content = new ByteArrayContent(body.ToArray());
                message.Content.Headers.ContentType = MediaTypeHeaderValue.Parse(request.ContentType);
            }
            foreach (var name in request.Headers.AllKeys.Where(n => n == "Authorization" || n == "Accept"))
                message.Headers.TryAddWithoutValidation(name, request.Headers[name]);
            var answer = api.SendAsync(message, default).Result;
            if ((int)answer.StatusCode >= 400)
                Refused.Enqueue(request.HttpMethod + " " + request.RawUrl + " " + (int)answer.StatusCode + " " + answer.Content?.ReadAsStringAsync().Result);
            return ((int)answer.StatusCode, answer.Content);
        }

        /// <summary>
        /// A phone provisioning itself, as the API's emulation route (tenant/emulate...?query) stands in for it, called by
        /// the service provider's administrator; the answer's status. A desk phone's route runs as in a cloud installation,
        /// where it reaches the configuration server (elsewhere it fetches the phone's files from the server's fixed port).
        /// </summary>
        public HttpStatusCode Provision(string routeAndQuery)
        {
            var message = new HttpRequestMessage(HttpMethod.Post, "http://localhost/ippbx/api/v1.0/tenant/" + routeAndQuery);
            message.Headers.Authorization = new AuthenticationHeaderValue("Bearer", (string)Cds.Store.IssueTokens(Cds.Store.FindAccount(Cds.Settings.ProviderLogin))["AccessToken"]);
            object system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            var settings = ((Configuration)system.GetType().GetField("cfg", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(system)).AppSettings.Settings;
            settings.Add("VelvodexOn.Api.Url", "http://127.0.0.1:1/");
            try
            {
                return api.SendAsync(message, default).Result.StatusCode;
            }
            finally
            {
                settings.Remove("VelvodexOn.Api.Url");
            }
        }

        public void Dispose()
        {
            Portal.Dispose();
            api.Dispose();
            Cds.Dispose();
        }
    }

    [CollectionDefinition(Name)]
    public class RealStackCollection : ICollectionFixture<RealStack>
    {
        public const string Name = "portal, REST API and configuration server stand-in";
    }
}
