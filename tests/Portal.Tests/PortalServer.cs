using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;

// Two portals served from one app folder at once collide in ASP.NET's compilation of the views.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Portal.Tests
{
    /// <summary>
    /// The portal (030) served by tools/serve-web.sh on a free port, with MGMT_API_ADDR pointing at
    /// a small local HttpListener that answers the portal's API calls as the test's handler does
    /// (RealStack hands them to the real REST API).
    /// </summary>
    public sealed class PortalServer : IDisposable
    {
        private readonly Process serve;
        private readonly HttpListener api;

        public PortalServer(Func<HttpListenerRequest, (int Status, HttpContent Content)> answer)
        {
            var apiPort = FreePort();
            api = new HttpListener();
            api.Prefixes.Add($"http://localhost:{apiPort}/");
            api.Start();
            Task.Run(() => AnswerApi(answer));

            Port = FreePort();
            var root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "Backend.sln")))
            {
                root = Path.GetDirectoryName(root.TrimEnd(Path.DirectorySeparatorChar));
            }
            var start = new ProcessStartInfo("bash", $"tools/serve-web.sh IpPbx.UC.Portal {Port}")
            {
                WorkingDirectory = root,
                UseShellExecute = false,
                RedirectStandardError = true,
                RedirectStandardOutput = true,
            };
            start.EnvironmentVariables["MGMT_API_ADDR"] = $"http://localhost:{apiPort}/";
            serve = Process.Start(start);
            serve.BeginErrorReadLine();
            serve.BeginOutputReadLine();
            Client = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer(), AllowAutoRedirect = true })
            {
                BaseAddress = new Uri($"http://127.0.0.1:{Port}/"),
                Timeout = TimeSpan.FromMinutes(3),
            };
            for (var i = 0; i < 100; i++)
            {
                try
                {
                    using (new TcpClient("127.0.0.1", Port))
                    {
                        break;
                    }
                }
                catch (SocketException)
                {
                    Thread.Sleep(200);
                }
            }
            // The first request compiles the app; on a busy machine it outlasts nginx's wait (504) while
            // the compilation goes on, so it is asked again.
            for (var i = 0; i < 5 && (int)Client.GetAsync("Account/Login").Result.StatusCode == 504; i++)
            {
            }
        }

        public int Port { get; private set; }

        public HttpClient Client { get; private set; }

        private async Task AnswerApi(Func<HttpListenerRequest, (int Status, HttpContent Content)> answer)
        {
            while (api.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = await api.GetContextAsync();
                }
                catch (Exception)
                {
                    return;
                }
                var (status, content) = answer(context.Request);
                context.Response.StatusCode = status;
                // The answer's content as it is (a file keeps its bytes, type and name).
                context.Response.ContentType = content?.Headers.ContentType?.ToString() ?? "application/json";
                if (content?.Headers.ContentDisposition != null)
                    context.Response.AddHeader("Content-Disposition", content.Headers.ContentDisposition.ToString());
                var bytes = content == null ? new byte[0] : await content.ReadAsByteArrayAsync();
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }

        internal static int FreePort()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        public void Dispose()
        {
            Client.Dispose();
            if (!serve.HasExited)
            {
                // TERM, not Kill: the script's trap then stops the Mono server and nginx with it.
                Process.Start("kill", "-TERM " + serve.Id).WaitForExit();
                if (!serve.WaitForExit(20000))
                    serve.Kill();
            }
            api.Close();
        }
    }
}
