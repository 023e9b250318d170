/*
 * Checks that the management API services registered by AddManagementApi turn HTTP failure
 * statuses into typed exceptions. A user lookup is tested with 401, 503 and 404, and a login with
 * 432 and 433. FakeManagementApi is both the configuration the services read their base URI from
 * and a listener that answers every request with the status in FailWith. One server therefore
 * covers every case, with the field changed between calls.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using IpPbx.UC.ManagementAPI;
using IpPbx.UC.ManagementAPI.Client.Requests.users;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace ManagementServices.Tests
{
    public class SessionManagerTests
    {
        /// <summary>
        /// Answers every call on a free localhost port with the status put in <see cref="FailWith"/>.
        /// </summary>
        private sealed class FakeManagementApi : IDisposable, IGlobalConfiguration
        {
            private readonly HttpListener listener = new HttpListener();
            /// <summary>
            /// Read by the serving loop for each request, so it must be set before the call it
            /// applies to.
            /// </summary>
            public int FailWith;

            public FakeManagementApi()
            {
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                // Port 0 makes the system pick a free port, which is released just before
                // HttpListener claims it.
                ManagementServiceUri = "http://localhost:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
                probe.Stop();
                listener.Prefixes.Add(ManagementServiceUri);
                listener.Start();
                Task.Run(Serve);
            }

            public string ManagementServiceUri { get; }
            /// <summary>
            /// The remaining configuration members return fixed false or empty values.
            /// </summary>
            public bool ShouldLogMgmtApiRequests => false;
            public string HelpLinkUrl => string.Empty;
            public List<string> GetNonEditableUsers() => new List<string>();
            public string GetHelpItemValueByKey(string key) => string.Empty;

            private async Task Serve()
            {
                // Answers every request with the current FailWith status and no body, until
                // Dispose closes the listener.
                while (listener.IsListening)
                {
                    var context = await listener.GetContextAsync();
                    context.Response.StatusCode = FailWith;
                    context.Response.Close();
                }
            }

            public void Dispose() => listener.Close();
        }

        [Fact]
        public async Task FailedCallsRaiseTheTypedExceptions()
        {
            using (var api = new FakeManagementApi())
            {
                // Resolves the services from a container configured with the fake as its global
                // configuration.
                var provider = new ServiceCollection().AddManagementApi(api).BuildServiceProvider();
                var management = provider.GetRequiredService<IManagementService>();
                // The user lookup goes through a request handler created for the token "token".
                var users = new UserInformation(provider.GetRequiredService<IRestApiFactory>().GetRequestHandler("token"));
                var parameters = new UserInformation.UserInformationGetParameters { UserId = 7 };

                api.FailWith = 401;
                await Assert.ThrowsAsync<UnauthorizedAccessException>(() => users.UserInformation_GetAsync(parameters));
                api.FailWith = 503;
                await Assert.ThrowsAsync<TenantNotFoundException>(() => users.UserInformation_GetAsync(parameters));
                api.FailWith = 404;
                var notFound = await Assert.ThrowsAsync<IpPbx.UC.ManagementAPI.Exceptions.ObjectNotFoundException>(() => users.UserInformation_GetAsync(parameters));
                // The 404 exception must also carry its status code.
                Assert.Equal(HttpStatusCode.NotFound, notFound.StatusCode);

                api.FailWith = 432;
                // The credentials are not checked; only the status code decides which exception a
                // login raises.
                await Assert.ThrowsAsync<RequiresPasswordChangeException>(() => management.Login("anna", "secret"));
                api.FailWith = 433;
                await Assert.ThrowsAsync<UserLockedException>(() => management.Login("anna", "secret"));
            }
        }
    }
}
