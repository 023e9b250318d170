/*
 * Checks that a request built on ClientFactory hands a non-success HTTP response to the configured
 * IRestApiExceptionHandler. The request must throw the exception that handler returns, and the
 * failure must be counted in the ApiCallMonitor. OneShotServer answers a single request with a
 * canned JSON response on a free localhost port.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading.Tasks;
using IpPbx.UC.ManagementAPI.Client;
using IpPbx.UC.ManagementAPI.Client.Requests.tenant;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using Xunit;

namespace ManagementClient.Tests
{
    public class ClientWrapperTests
    {
        /// <summary>
        /// Answers one request on a free localhost port with the given status and body.
        /// </summary>
        private sealed class OneShotServer : IDisposable
        {
            private readonly HttpListener listener = new HttpListener();
            public readonly string BaseAddress;

            public OneShotServer(int status, string answer)
            {
                // The port is found by binding port 0 and releasing it, and the HttpListener then
                // claims it.
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                var port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
                BaseAddress = "http://localhost:" + port + "/";
                listener.Prefixes.Add(BaseAddress);
                listener.Start();
                // Only one request is answered; the background task ends after writing that
                // response.
                Task.Run(async () =>
                {
                    var context = await listener.GetContextAsync();
                    context.Response.StatusCode = status;
                    context.Response.ContentType = "application/json";
                    var bytes = System.Text.Encoding.UTF8.GetBytes(answer);
                    context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    context.Response.Close();
                });
            }

            public void Dispose() => listener.Close();
        }

        private sealed class Handler : IRestApiExceptionHandler
        {
            /// <summary>
            /// The status code the handler last received, checked by the test.
            /// </summary>
            public HttpStatusCode Seen;
            public Exception HandleException(HttpResponseMessage response)
            {
                Seen = response.StatusCode;
                // The handler returns the exception rather than throwing it. The request code
                // throws it, and the test recognises it by its message.
                return new InvalidOperationException("handled " + (int)response.StatusCode);
            }
        }

        /// <summary>
        /// Shared with the factory so the test can read the call statistics afterwards.
        /// </summary>
        private readonly ApiCallMonitor monitor = new ApiCallMonitor();

        private ClientFactory Factory(OneShotServer server, IRestApiExceptionHandler handler)
            => new ClientFactory(new HttpClient { BaseAddress = new Uri(server.BaseAddress) }, handler, null, monitor);

        [Fact]
        public async Task ANonSuccessStatusReachesTheExceptionHandler()
        {
            using (var server = new OneShotServer(404, "{}"))
            {
                var handler = new Handler();
                var request = new GroupAlternativeNumber(Factory(server, handler));

                var error = await Assert.ThrowsAsync<InvalidOperationException>(() =>
                    request.GroupAlternativeNumber_GetAsync(new GroupAlternativeNumber.GroupAlternativeNumberGetParameters { GroupId = 3 }));

                Assert.Equal(HttpStatusCode.NotFound, handler.Seen);
                Assert.Equal("handled 404", error.Message);
                // The statistics XML for "calls" must record exactly one failure.
                Assert.Contains("fails=\"1\"", monitor.CreateXmlStatistics("calls"));
            }
        }
    }
}
