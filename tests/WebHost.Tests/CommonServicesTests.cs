/*
 * Checks CommonServicesAdapter against a local HttpListener that answers as the cloud service.
 * With a default CommonServiceConfig the adapter hands out no client. With a base URL, the enabled
 * flag and a token, it returns an IPowerCloudApiServiceClient whose Login posts to the base URL
 * followed by /login.
 */
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using IpPbx.Rest.CommonServices;
using IpPbx.Rest.CommonServices.PowerCloudApiService;
using Xunit;

namespace WebHost.Tests
{
    public class CommonServicesTests
    {
        [Fact]
        public async Task CloudClientRunsOnlyWhenConfiguredAndMapsALockedUserTo433()
        {
            Assert.Null(new CommonServicesAdapter(new CommonServiceConfig()).GetServiceClient<IPowerCloudApiServiceClient>());

            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            var listener = new HttpListener();
            listener.Prefixes.Add($"http://localhost:{port}/cloud/");
            listener.Start();
            string path = null, body = null;
            // Runs on a background task that answers exactly one request and records its path and
            // body for the checks below.
            var serve = Task.Run(async () =>
            {
                var context = await listener.GetContextAsync();
                path = context.Request.Url.AbsolutePath;
                using (var reader = new StreamReader(context.Request.InputStream))
                    body = reader.ReadToEnd();
                // Answers 401 with a JSON error body. The client must report status 433 and pass
                // the message through unchanged.
                context.Response.StatusCode = 401;
                context.Response.ContentType = "application/json";
                var bytes = System.Text.Encoding.UTF8.GetBytes("{\"ErrorCode\":6,\"Message\":\"locked\"}");
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            });

            var adapter = new CommonServicesAdapter(new CommonServiceConfig($"http://localhost:{port}/cloud", true, "tok"));
            using (var client = adapter.GetServiceClient<IPowerCloudApiServiceClient>())
            {
                var response = await client.Login("a@b.c", "pw", 5);
                // Awaited after the call so that path and body are set before the asserts read
                // them.
                await serve;
                Assert.Equal("/cloud/login", path);
                // The third Login argument travels as targetTenantId in the JSON body.
                Assert.Contains("\"targetTenantId\":5", body);
                Assert.Equal(433, (int)response.StatusCode);
                Assert.Equal("locked", response.Message);
            }
            listener.Close();
        }
    }
}
