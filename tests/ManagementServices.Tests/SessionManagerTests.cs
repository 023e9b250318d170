using System;
using System.Collections.Generic;
using System.IdentityModel.Tokens.Jwt;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Claims;
using System.Text;
using System.Threading.Tasks;
using IpPbx.UC.ManagementAPI;
using IpPbx.UC.ManagementAPI.Client.Requests.users;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json;
using Xunit;

namespace ManagementServices.Tests
{
    public class SessionManagerTests
    {
        /// <summary>
        /// Plays the management API's login, token and session routes on a free localhost port:
        /// one user, tokens issued at login and refresh, revoked at logout. A status put in
        /// <see cref="FailWith"/> answers every call instead.
        /// </summary>
        private sealed class FakeManagementApi : IDisposable, IGlobalConfiguration
        {
            private readonly HttpListener listener = new HttpListener();
            private readonly HashSet<string> tokens = new HashSet<string>();
            public int FailWith;

            public FakeManagementApi()
            {
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                ManagementServiceUri = "http://localhost:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
                probe.Stop();
                listener.Prefixes.Add(ManagementServiceUri);
                listener.Start();
                Task.Run(Serve);
            }

            public string ManagementServiceUri { get; }
            public bool ShouldLogMgmtApiRequests => false;
            public string HelpLinkUrl => string.Empty;
            public List<string> GetNonEditableUsers() => new List<string>();
            public string GetHelpItemValueByKey(string key) => string.Empty;

            private async Task Serve()
            {
                while (listener.IsListening)
                {
                    var context = await listener.GetContextAsync();
                    var request = context.Request;
                    var route = request.HttpMethod + " " + request.Url.AbsolutePath.Replace("/ippbx/api/v1.0/", "");
                    var body = new System.IO.StreamReader(request.InputStream).ReadToEnd();
                    var bearer = request.Headers["Authorization"]?.Split(' ').Last();
                    object answer = null;
                    var status = FailWith;
                    if (status == 0)
                    {
                        status = 200;
                        if (route == "POST login")
                            answer = request.Headers["Authorization"] == "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes("anna:secret")) ? Issue() : null;
                        else if (route == "POST refreshtoken")
                            answer = tokens.Remove("refresh-" + JsonConvert.DeserializeObject<string>(body)) ? Issue() : null;
                        else if (route == "POST logout")
                            tokens.Remove(JsonConvert.DeserializeAnonymousType(body, new { AccessToken = "" }).AccessToken);
                        else if (route == "GET installationdetails")
                            answer = new { IsConnectedToBackend = true };
                        else if (!tokens.Contains(bearer))
                            status = 401;
                        else if (route == "GET users/7")
                            answer = new { Name = "Anna Smith", UniquePrincipalName = "anna@acme.example" };
                        else if (route == "GET users/currentuser/roles")
                            answer = new { Roles = new[] { "UserRW", "TenantAdminRO" } };
                        else if (route == "GET tenant/tenantinfo/anna")
                            answer = new { TenantName = "Acme", TenantId = 12, ResellerId = 3, InstallationType = "OnPremise" };
                        else
                            status = 404;
                        if (answer == null && status == 200 && route != "POST logout")
                            status = 401;
                    }
                    context.Response.StatusCode = status;
                    var bytes = Encoding.UTF8.GetBytes(answer == null ? "" : JsonConvert.SerializeObject(answer));
                    context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    context.Response.Close();
                }
            }

            private object Issue()
            {
                var jwt = new JwtSecurityToken(claims: new[] { new Claim("tenant_domain", "acme.example"), new Claim("jti", Guid.NewGuid().ToString()) }, expires: DateTime.UtcNow.AddHours(1));
                var accessToken = new JwtSecurityTokenHandler().WriteToken(jwt);
                var refreshToken = Guid.NewGuid().ToString();
                tokens.Add(accessToken);
                tokens.Add("refresh-" + refreshToken);
                return new { AccessToken = accessToken, UserId = 7, RefreshToken = refreshToken };
            }

            public bool IsValid(string accessToken) => tokens.Contains(accessToken);

            public void Dispose() => listener.Close();
        }

        private static SessionManager Start(FakeManagementApi api)
        {
            return new ServiceCollection().AddManagementApi(api).BuildServiceProvider().GetRequiredService<SessionManager>();
        }

        [Fact]
        public async Task LoginGivesSessionWithTokenRolesAndTenantThenRefreshAndLogout()
        {
            using (var api = new FakeManagementApi())
            {
                var sessionManager = Start(api);

                var session = await sessionManager.LoginAsync("anna", "secret");

                Assert.True(api.IsValid(session.AccessToken));
                Assert.Equal(7, session.UserId);
                Assert.Equal("Anna Smith", session.UserDisplayName);
                Assert.True(session.RoleSet.HasRoles("UserRW", "TenantAdminRO"));
                Assert.Equal("Acme", session.TenantName);
                Assert.Equal(12, session.TenantId);
                Assert.True(session.ExpiresOn > DateTimeOffset.UtcNow.AddMinutes(50));

                var firstToken = session.AccessToken;
                await sessionManager.RefreshSessionAsync(session);
                Assert.NotEqual(firstToken, session.AccessToken);
                Assert.True(api.IsValid(session.AccessToken));

                await sessionManager.LogoutAsync(session.AccessToken);
                Assert.False(api.IsValid(session.AccessToken));

                await Assert.ThrowsAsync<UnauthorizedAccessException>(() => sessionManager.LoginAsync("anna", "wrong"));
            }
        }

        [Fact]
        public async Task FailedCallsRaiseTheTypedExceptions()
        {
            using (var api = new FakeManagementApi())
            {
                var provider = new ServiceCollection().AddManagementApi(api).BuildServiceProvider();
                var management = provider.GetRequiredService<IManagementService>();
                var users = new UserInformation(provider.GetRequiredService<IRestApiFactory>().GetRequestHandler("token"));
                var parameters = new UserInformation.UserInformationGetParameters { UserId = 7 };

                api.FailWith = 401;
                await Assert.ThrowsAsync<UnauthorizedAccessException>(() => users.UserInformation_GetAsync(parameters));
                api.FailWith = 503;
                await Assert.ThrowsAsync<TenantNotFoundException>(() => users.UserInformation_GetAsync(parameters));
                api.FailWith = 404;
                var notFound = await Assert.ThrowsAsync<VelvodexServerException>(() => users.UserInformation_GetAsync(parameters));
                Assert.Equal(HttpStatusCode.NotFound, notFound.StatusCode);

                api.FailWith = 432;
                await Assert.ThrowsAsync<RequiresPasswordChangeException>(() => management.Login("anna", "secret"));
                api.FailWith = 433;
                await Assert.ThrowsAsync<UserLockedException>(() => management.Login("anna", "secret"));
            }
        }
    }
}
