// The portal's service layer (031 over the generated client 020) against the
// REST API (025) with the configuration server stand-in behind it, both started in-process by the
// REST API tests' ApiFixture (linked).
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using CdsServer;
using IpPbx.Configuration.Model.Info;
using IpPbx.UC.ManagementAPI;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Models.Users;
using IpPbx.UC.ManagementAPI.Services.Implementation;
using Microsoft.Extensions.DependencyInjection;
using RestApi.Tests;
using TorveRia.WSGroup;
using Xunit;
using InternalNumberEntry = TorveRia.WSInternalNumber.TInternalNumberEnum.TInternalNumberEntry;

namespace ManagementServices.Tests
{
    /// <summary>
    /// The portal's services registered as the portal does (<see cref="ManagementApiServiceCollectionExtensions.AddManagementApi"/>),
    /// their "mgmt" client handing each request to the API of the shared <see cref="ApiFixture"/>.
    /// </summary>
    [Collection(ApiCollection.Name)]
    public class ServiceLayerJobsTests : IGlobalConfiguration, IDisposable
    {
        private readonly ApiFixture api;
        private readonly CdsSettings cds;
        private readonly ServiceProvider services;

        public ServiceLayerJobsTests(ApiFixture api)
        {
            this.api = api;
            cds = api.Cds.Settings;
            var collection = new ServiceCollection().AddManagementApi(this);
            collection.AddHttpClient("mgmt").ConfigurePrimaryHttpMessageHandler(() => new ToApi(api.Client()));
            services = collection.BuildServiceProvider();
        }

        /// <summary>
        /// Sends a copy of each request through the fixture's client (a request is sent once only);
        /// an answer without content gets an empty one, as an answer over the network has.
        /// </summary>
        private sealed class ToApi : HttpMessageHandler
        {
            private readonly HttpClient client;

            public ToApi(HttpClient client) { this.client = client; }

            protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
            {
                var copy = new HttpRequestMessage(request.Method, request.RequestUri) { Content = request.Content };
                foreach (var header in request.Headers)
                    copy.Headers.TryAddWithoutValidation(header.Key, header.Value);
                var response = await client.SendAsync(copy, cancellationToken);
                response.Content = response.Content ?? new ByteArrayContent(new byte[0]);
                return response;
            }
        }

        public string ManagementServiceUri => "http://localhost/";
        public bool ShouldLogMgmtApiRequests => false;
        public string HelpLinkUrl => string.Empty;
        public List<string> GetNonEditableUsers() => new List<string>();
        public string GetHelpItemValueByKey(string key) => string.Empty;

        public void Dispose() => services.Dispose();

        /// <summary>A request handler with the token of the tenant administrator's session.</summary>
        private async Task<IClientFactory> AdminRequests()
        {
            var session = await services.GetRequiredService<SessionManager>().LoginAsync(cds.AdminLogin, cds.AdminPassword);
            return services.GetRequiredService<IRestApiFactory>().GetRequestHandler(session.AccessToken);
        }

        // A session with the token, roles and tenant; refresh and logout; a wrong password raises the typed exception.
        [Fact]
        public async Task SessionManagerLogsInRefreshesAndLogsOut()
        {
            var sessionManager = services.GetRequiredService<SessionManager>();

            var session = await sessionManager.LoginAsync(cds.AdminLogin, cds.AdminPassword);

            Assert.False(string.IsNullOrEmpty(session.AccessToken));
            Assert.Equal(cds.AdminName, session.UserDisplayName);
            Assert.True(session.RoleSet.HasRoles("Admin", "UserAdminRW"));
            Assert.Equal(cds.TenantDomain, session.TenantName);

            var firstToken = session.AccessToken;
            await sessionManager.RefreshSessionAsync(session);
            Assert.NotEqual(firstToken, session.AccessToken);
            await sessionManager.LogoutAsync(session.AccessToken);

            await Assert.ThrowsAsync<UnauthorizedAccessException>(() => sessionManager.LoginAsync(cds.AdminLogin, "wrong"));
        }

        // A page of users; one is created, read back and deleted; a missing user raises the not-found exception.
        [Fact]
        public async Task UsersServiceListsCreatesReadsAndDeletes()
        {
            var users = new UsersService(await AdminRequests());

            Assert.Contains(await users.GetUsersAsync(), user => user.Name == cds.UserName);

            int id = await users.CreateUserAsync(new CreateUserModel
            {
                Name = "Carla Jobs", InternalNumber = "345", LocationId = 1,
                IpPbxLoginCredentials = new IpPbxLoginCredentials { IpPbxLoginAllowed = true, Login = "carla@tenant.local", Password = "Carla-2026" }
            });
            Assert.Equal("Carla Jobs", (await users.GetUserById(id)).Name);
            await users.DeleteUserAsync(id);

            var missing = await Assert.ThrowsAsync<IpPbx.UC.ManagementAPI.Exceptions.ObjectNotFoundException>(() => users.GetUserById(id));
            Assert.Equal(HttpStatusCode.NotFound, missing.StatusCode);
        }

        // The groups, numbers and phones services list what the server holds.
        [Fact]
        public async Task GroupsNumbersAndPhonesServicesListWhatTheServerHolds()
        {
            var requests = await AdminRequests();
            var store = api.Cds.Store;
            int userId = store.FindAccount(cds.UserLogin).UserId;
            store.Groups.Save(new TGroupEnum.TGroupEntry { m_Name = "Sales" });
            store.InternalNumbers.Save(new InternalNumberEntry { m_Number = "210", m_UserID = userId });
            store.Devices.Save(new DcfDeviceInfo { UserId = userId, Name = cds.UserName, MacAddress = "000413AABBCC" });

            Assert.Contains(await new GroupsService(requests).GetGroupsAsync(), group => group.Name == "Sales");
            Assert.Contains(await new NumbersService(requests).GetInternalNumbers(), number => number.InternalNumber == "210" && number.PrincipalId == userId);
            Assert.Contains(await new DeskPhoneService(requests).GetDevices(), phone => phone.MacAddress == "00:04:13:AA:BB:CC" && phone.UserId == userId);
        }
    }
}
