using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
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
