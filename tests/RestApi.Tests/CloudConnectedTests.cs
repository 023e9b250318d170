// The REST API in its cloud-connected mode, through its own route set-up: its
// VelvodexOn.Api.Url pointed at the cloud services stand-in, and the configuration server stand-in
// (of a cloud installation) pointed at that stand-in's firmware information and redirect
// provisioning services.
using System;
using System.Configuration;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Reflection;
using CdsServer;
using CloudServices;
using IpPbx.Rest.CommonServices;
using IpPbx.Rest.CommonServices.PowerCloudApiService;
using Newtonsoft.Json.Linq;
using Xunit;

namespace RestApi.Tests
{
    [Collection(ApiCollection.Name)]
    public sealed class CloudConnectedTests : IDisposable
    {
        private readonly ApiFixture api;
        private readonly CloudHost cloud;
        private readonly int serverType;

        public CloudConnectedTests(ApiFixture api)
        {
            this.api = api;
            cloud = new CloudHost(new CloudSettings
            {
                CloudApiUrl = FreeUrl(), FirmwareInfoUrl = FreeUrl(), RedirectProvisioningUrl = FreeUrl(),
                Firmwares = "Yealink:Yealink:T46U:Yealink T46U:108.86.0.20:https://firmware.example.com/T46U.rom"
            }, api.Cds.Settings);
            cloud.Start();
            SetAppSetting("VelvodexOn.Api.Url", cloud.Store.Settings.CloudApiUrl);
            // The old server type is kept so Dispose can restore it; the value set next holds only
            // while this test runs.
            serverType = api.Cds.Store.ServerType;
            api.Cds.Store.ServerType = 2;
            api.Cds.Settings.FisUrl = cloud.Store.Settings.FirmwareInfoUrl;
            api.Cds.Settings.FisVersionId = cloud.Store.Settings.FirmwareVersionId;
            api.Cds.Settings.RpsUrl = cloud.Store.Settings.RedirectProvisioningUrl;
        }

        public void Dispose()
        {
            SetAppSetting("VelvodexOn.Api.Url", "");
            SetAppSetting("IpPbx.IsRpsEnabled", null);
            api.Cds.Store.ServerType = serverType;
            api.Cds.Settings.FisUrl = api.Cds.Settings.FisVersionId = api.Cds.Settings.RpsUrl = "";
            cloud.Dispose();
        }

        [Fact]
        public void TokenLoginTakesTheCloudServicesTokenAndRefusesABadOne()
        {
            string token = CloudLogin(api.Cds.Settings.AdminLogin, api.Cds.Settings.AdminPassword);
            JToken result = ApiFixture.Json(api.Client().PostAsync("tokenlogin?accessToken=" + token, null).Result);
            Assert.Equal(token, (string)result["AccessToken"]);
            Assert.Equal(api.Cds.Store.FindAccount(api.Cds.Settings.AdminLogin).UserId, (int)result["UserId"]);
            Assert.Equal(HttpStatusCode.OK, api.Client(token).GetAsync("tenant/users/list").Result.StatusCode);

            // Not a token at all, or one the configuration server did not sign: refused.
            Assert.False(api.Client().PostAsync("tokenlogin?accessToken=not-a-jwt", null).Result.IsSuccessStatusCode);
            // A second store with a different TokenKey issues a token of the same shape for the
            // same admin, signed with another key; the API must answer 401.
            var forger = new CdsStore(new CdsSettings { TokenKey = "another-key" });
            string forged = (string)forger.IssueTokens(forger.FindAccount(api.Cds.Settings.AdminLogin))["AccessToken"];
            Assert.Equal(HttpStatusCode.Unauthorized, api.Client(forged).GetAsync("tenant/users/list").Result.StatusCode);
        }

        [Fact]
        public void TenantSwitchListAndKeyValueSessionStore()
        {
            string token = CloudLogin(api.Cds.Settings.ProviderLogin, api.Cds.Settings.ProviderPassword);
            // Single fails unless the reseller's switch information lists exactly one tenant.
            JToken tenants = ApiFixture.Json(api.Client(token).GetAsync("tenant/switchinfo/" + cloud.Store.Settings.ResellerId).Result);
            Assert.Equal(cloud.Store.Settings.TenantName, (string)tenants.Single()["Name"]);

            var session = new { Session = "session-1", TargetTenantId = cloud.Store.Settings.TenantId, AccessToken = token };
            string read = "tenant/kvsessionstore?sessionId=session-1&tenantId=" + session.TargetTenantId;
            // Writing and reading are each tried first without a bearer token and must be refused
            // with 401.
            Assert.Equal(HttpStatusCode.Unauthorized, api.Client().PostAsync("tenant/kvsessionstore", ApiFixture.Body(session)).Result.StatusCode);
            Assert.True((bool)ApiFixture.Json(api.Client(token).PostAsync("tenant/kvsessionstore", ApiFixture.Body(session)).Result));
            Assert.Equal(HttpStatusCode.Unauthorized, api.Client().GetAsync(read).Result.StatusCode);
            // The read returns the stored session, whose AccessToken must be the token written
            // above.
            JToken stored = ApiFixture.Json(api.Client(token).GetAsync(read).Result);
            Assert.Equal(token, (string)stored["AccessToken"]);
        }

        [Fact]
        public void FirmwareInformationComesFromTheFirmwareInformationService()
        {
            string token = CloudLogin(api.Cds.Settings.ProviderLogin, api.Cds.Settings.ProviderPassword);
            JToken firmware = ApiFixture.Json(api.Client(token).GetAsync("serviceprovider/hardphones/dcffirmwares").Result);
            Assert.Equal("108.86.0.20", (string)firmware.Single(f => (string)f["DeviceTypeId"] == "T46U")["FisFirmwareVersion"]);
            Assert.True((bool)ApiFixture.Json(api.Client(token).GetAsync("serviceprovider/fisConnection").Result));
        }

        [Fact]
        public void DeskPhonesAreRegisteredUpdatedAndUnregisteredOnlyWithRedirectProvisioningOn()
        {
            string token = CloudLogin(api.Cds.Settings.AdminLogin, api.Cds.Settings.AdminPassword);
            // The API reads this setting on each call, so turning it on affects only the calls
            // that follow.
            SetAppSetting("IpPbx.IsRpsEnabled", "true");
            CreateResetAndDelete(token, "000413000020");
            // Each log entry is cut to its first two space-separated words, so "register
            // 000413000020" matches whatever follows it. The three steps must appear in this
            // order, one each.
            Assert.Equal(new[] { "register 000413000020", "updateregistration 000413000020", "unregister 000413000020" },
                cloud.Store.RegistrationLog.Select(e => string.Join(" ", e.Split(' ').Take(2))));

            SetAppSetting("IpPbx.IsRpsEnabled", "false");
            // With the flag off, a second phone is created and deleted, and the log must still
            // hold only the three entries above.
            string hardwareId = (string)ApiFixture.Json(api.Client(token).PostAsync("tenant/hardphones", ApiFixture.Body(new { userId = 2, macAddress = "000413000021", NotifyUser = false })).Result)["HardwareId"];
            Assert.Equal(HttpStatusCode.OK, api.Client(token).DeleteAsync("tenant/hardphones?macAddress=" + hardwareId).Result.StatusCode);
            Assert.Equal(3, cloud.Store.RegistrationLog.Count);
        }

        /// <summary>
        /// Creates a phone, resets the provisioning URLs and deletes the phone by the HardwareId
        /// the create answered with; each step must succeed.
        /// </summary>
        private void CreateResetAndDelete(string token, string macAddress)
        {
            string hardwareId = (string)ApiFixture.Json(api.Client(token).PostAsync("tenant/hardphones", ApiFixture.Body(new { userId = 2, macAddress, NotifyUser = false })).Result)["HardwareId"];
            Assert.Equal(HttpStatusCode.OK, api.Client(token).GetAsync("tenant/hardphones/resetprovisioningurls").Result.StatusCode);
            Assert.Equal(HttpStatusCode.OK, api.Client(token).DeleteAsync("tenant/hardphones?macAddress=" + hardwareId).Result.StatusCode);
        }

        /// <summary>An access token of the cloud API, through the API's own client of it.</summary>
        private string CloudLogin(string login, string password)
        {
            using (var client = new CommonServicesAdapter(null).GetServiceClientWithDynamicConfig<IPowerCloudApiServiceClient>(
                new CommonServiceConfig(cloud.Store.Settings.CloudApiUrl, true)))
                return client.Login(login, password, null).Result.Payload.AccessToken;
        }

        private static string FreeUrl()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return "http://127.0.0.1:" + port + "/";
        }

        /// <summary>
        /// Sets (or with null removes) one of the API's settings for the tests that follow: Mono's
        /// configuration system keeps the configuration it read, and the API reads its settings
        /// from it on each call.
        /// </summary>
        internal static void SetAppSetting(string key, string value)
        {
            // Reading a setting first makes the configuration system load its configuration, so
            // the cfg field read below holds it.
            ConfigurationManager.AppSettings.Get(key);
            object system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            var configuration = (Configuration)system.GetType().GetField("cfg", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(system);
            // Removing first leaves the key with only the new value; with null it stays absent.
            configuration.AppSettings.Settings.Remove(key);
            if (value != null)
                configuration.AppSettings.Settings.Add(key, value);
        }
    }
}
