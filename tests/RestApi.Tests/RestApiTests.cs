/*
 * These tests drive the REST API over HTTP through the shared ApiFixture: sign-in, token refresh,
 * access levels and logout; version, installation details and tenant info; tenant user paging and
 * the full user lifecycle; file upload and download; a secretariate relation; and a signed-in
 * user's own profile, forwarding, phonebook and button export and import. Most tests sign in
 * through the fixture and check results both in the HTTP answers and directly in the fixture's
 * server store or in the token storage taken from the fixture's Ninject kernel. Because every
 * class in the collection shares one fixture, state carries over between tests, so each test
 * creates users with its own logins and internal numbers.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using Newtonsoft.Json.Linq;
using Ninject;
using Xunit;

namespace RestApi.Tests
{
    /// <summary>
    /// The REST API, each through the API's own route set-up against the
    /// configuration server stand-in.
    /// </summary>
    [Collection(ApiCollection.Name)]
    public class RestApiTests
    {
        /// <summary>
        /// The fixture is shared with every class of the ApiCollection collection, together with
        /// its server state.
        /// </summary>
        private readonly ApiFixture api;

        public RestApiTests(ApiFixture api)
        {
            this.api = api;
        }

        [Fact]
        public void LoginTokenLoginRefreshLogoutAndAccessLevels()
        {
            var admin = api.LoginAdmin();
            var adminToken = (string)admin["AccessToken"];
            // A wrong password and a login POST with an empty body both answer 401.
            Assert.Equal(HttpStatusCode.Unauthorized, api.Login(api.Cds.Settings.AdminLogin, "wrong").StatusCode);
            Assert.Equal(HttpStatusCode.Unauthorized, api.Client().PostAsync("login", new StringContent("")).Result.StatusCode);

            // The refresh token is posted without a bearer token; the answer must carry a new
            // access token.
            var refreshed = ApiFixture.Json(api.Client().PostAsync("refreshtoken", ApiFixture.Body((string)admin["RefreshToken"])).Result);
            Assert.False(string.IsNullOrEmpty((string)refreshed["AccessToken"]));

            // A user's token: its own data, but no tenant administration; no token: nothing.
            var userToken = (string)api.LoginUser()["AccessToken"];
            // Here 403 means the token is valid but lacks the right, while a missing or malformed
            // token gives 401; only the admin's token gets 200.
            Assert.Equal(HttpStatusCode.Forbidden, api.Client(userToken).GetAsync("tenant/users/list").Result.StatusCode);
            Assert.Equal(HttpStatusCode.Unauthorized, api.Client().GetAsync("tenant/users/list").Result.StatusCode);
            Assert.Equal(HttpStatusCode.Unauthorized, api.Client("not-a-jwt").GetAsync("tenant/users/list").Result.StatusCode);
            Assert.Equal(HttpStatusCode.OK, api.Client(adminToken).GetAsync("tenant/users/list").Result.StatusCode);

            // Token login is offered only where the API is connected to the backend (here it is not).
            var tokenLogin = api.Client().PostAsync("tokenlogin?accessToken=" + userToken, null).Result;
            Assert.Equal(HttpStatusCode.BadRequest, tokenLogin.StatusCode);
            Assert.Contains("connected to the Backend", tokenLogin.Content.ReadAsStringAsync().Result);

            // Logout ends the API's session of the token.
            var tokens = api.Kernel.Get<ITokenStorage>();
            Assert.True(tokens.HasMetadata(adminToken));
            // Logout takes the access token in its body and is sent by a client with no token.
            Assert.Equal(HttpStatusCode.OK, api.Client().PostAsync("logout", ApiFixture.Body(new { AccessToken = adminToken })).Result.StatusCode);
            Assert.False(tokens.HasMetadata(adminToken));
        }

        [Fact]
        public void VersionInstallationDetailsAndTenantInfo()
        {
            // "../version" resolves one segment above the client's base path; the version there
            // must be 1.0.
            var version = ApiFixture.Json(api.Client().GetAsync("../version").Result);
            Assert.Equal(1, (int)version["Major"]);
            Assert.Equal(0, (int)version["Minor"]);

            var details = ApiFixture.Json(api.Client().GetAsync("installationdetails").Result);
            Assert.False((bool)details["IsConnectedToBackend"]);
            // The host name reported must equal the name of the machine running the tests.
            Assert.Equal(Environment.MachineName, (string)details["HostName"]);

            // Tenant info is read without a token, keyed by a login; it must name the tenant's
            // domain and that login's user id.
            var tenant = ApiFixture.Json(api.Client().GetAsync("tenantinfo/" + api.Cds.Settings.UserLogin).Result);
            Assert.Equal(api.Cds.Settings.TenantDomain, (string)tenant["TenantDomain"]);
            Assert.Equal(api.Cds.Store.FindAccount(api.Cds.Settings.UserLogin).UserId, (int)tenant["UserId"]);
        }

        [Fact]
        public void TenantUsersListCreateReadUpdateRenameDelete()
        {
            var admin = api.Client((string)api.LoginAdmin()["AccessToken"]);

            // An internal number containing a letter is refused with 400, and the message names
            // the rejected value.
            var bad = admin.PostAsync("tenant/users", ApiFixture.Body(new { Name = "Dave", InternalNumber = "12a", IpPbxLoginCredentials = new { Login = "dave@tenant.local", Password = "Secret123!" } })).Result;
            Assert.Equal(HttpStatusCode.BadRequest, bad.StatusCode);
            Assert.Contains("Invalid Internal Number: 12a", bad.Content.ReadAsStringAsync().Result);

            // The creation answer's body is the new user's id.
            var id = (int)ApiFixture.Json(admin.PostAsync("tenant/users", ApiFixture.Body(new { Name = "Carol", InternalNumber = "123", Email = "carol@tenant.local", IpPbxLoginCredentials = new { IpPbxLoginAllowed = true, Login = "carol@tenant.local", Password = "Secret123!" } })).Result);

            // With one user a page, page 1 holds a single result, TotalCount equals the store's
            // user count, and NextPage links to page 2.
            var page = ApiFixture.Json(admin.GetAsync("tenant/users/list?page=1&pageSize=1").Result);
            Assert.Equal(1, ((JArray)page["Results"]).Count);
            Assert.Equal(api.Cds.Store.Users.Where(u => true).Length, (int)page["TotalCount"]);
            Assert.Contains("page=2", (string)page["NextPage"]);

            var user = ApiFixture.Json(admin.GetAsync("tenant/users/" + id).Result);
            Assert.Equal("Carol", (string)user["Name"]);
            // The user read back is changed in three ways and put back whole: Comment is set, the
            // internal number moves from 123 to 125, and Email is set to null. Null must leave the
            // email empty or missing, as checked below.
            user["Comment"] = "Sales";
            user["VoiceNumber"]["InternalNumber"] = "125";
            user["Email"] = null;
            Assert.Equal(HttpStatusCode.OK, admin.PutAsync("tenant/users/" + id, ApiFixture.Body(user)).Result.StatusCode);
            user = ApiFixture.Json(admin.GetAsync("tenant/users/" + id).Result);
            Assert.Equal("Sales", (string)user["Comment"]);
            Assert.True(string.IsNullOrEmpty((string)user["Email"]), (string)user["Email"]);
            Assert.Equal("125", (string)user["VoiceNumber"]["InternalNumber"]);

            // The rename sets a new login and password for the user id; the sign-in with both
            // right after proves the change.
            var renamed = admin.PutAsync("tenants/1/rename/" + id, ApiFixture.Body(new { Username = "caroline@tenant.local", Password = "Secret456!" })).Result;
            Assert.Equal(HttpStatusCode.OK, renamed.StatusCode);
            Assert.Equal(HttpStatusCode.OK, api.Login("caroline@tenant.local", "Secret456!").StatusCode);

            Assert.Equal(HttpStatusCode.OK, admin.DeleteAsync("tenant/users/" + id).Result.StatusCode);
            // The store itself is checked, not only the status of the delete.
            Assert.False(api.Cds.Store.Users.Contains(id));
        }

        [Fact]
        public void FilesUploadListAndDownloadTheSameBytes()
        {
            var admin = api.Client((string)api.LoginAdmin()["AccessToken"]);
            // The bytes include 0, 255, CR and LF, which a text round trip would alter; the
            // download must return them unchanged.
            var bytes = new byte[] { 0, 1, 2, 250, 255, 10, 13, 65 };
            // The metadata goes as JSON in the part named "file", and the bytes in the part named
            // "content" with the file name. The answer's body is the new file's id.
            Func<string, string> upload = name => (string)ApiFixture.Json(admin.PostAsync("tenant/files", new MultipartFormDataContent
            {
                { new StringContent("{\"Name\":\"" + name + "\",\"Category\":\"Announcements\",\"Scope\":\"Global\"}"), "file" },
                { new ByteArrayContent(bytes), "content", name }
            }).Result);
            var id = upload("greeting.wav");
            var other = upload("greeting2.wav");

            // Both files are listed, each under its own id.
            var list = ApiFixture.Json(admin.GetAsync("tenant/files?name=greeting").Result);
            Assert.Contains(list["Results"], f => (string)f["Id"] == id && (string)f["Name"] == "greeting.wav" && (string)f["Category"] == "Announcements");
            Assert.Contains(list["Results"], f => (string)f["Id"] == other);

            Assert.Equal(bytes, admin.GetByteArrayAsync("tenant/files/" + id + "/content").Result);

            // A user's list (of every category) holds none of the global files.
            var users = ApiFixture.Json(admin.GetAsync("tenant/files?name=greeting&userId=" + api.Cds.Store.FindAccount(api.Cds.Settings.UserLogin).UserId).Result);
            Assert.DoesNotContain(users["Results"], f => (string)f["Id"] == id);
        }

        [Fact]
        public void SecretariateRelationWithOneSidesFirstSpeedDial()
        {
            var admin = api.Client((string)api.LoginAdmin()["AccessToken"]);
            // This helper creates a user with a login derived from the name and returns the new
            // id.
            Func<string, string, int> create = (name, number) => (int)ApiFixture.Json(admin.PostAsync("tenant/users", ApiFixture.Body(new { Name = name, InternalNumber = number, IpPbxLoginCredentials = new { Login = name + "@tenant.local", Password = "Secret123!" } })).Result);
            int manager = create("Frank", "171"), secretary = create("Gina", "172");

            // Only the manager's first speed dial, left unchanged: the relation is made without a warning.
            var made = admin.PostAsync("users/" + manager + "/secretariate", ApiFixture.Body(new { PartnerUserId = secretary, RelationType = "Secretariate", MutualSignaling = true,
                SpeedDialSettings = new { ManagerFirstSpeedDial = new { Option = "Unchanged", Number = "171" } } })).Result;
            // The whole answer is compared, so it must be exactly an empty warning list.
            Assert.Equal("{\"WarningMessages\":[]}", made.Content.ReadAsStringAsync().Result);
        }

        [Fact]
        public void UserOwnProfileForwardingPhonebookAndSpeedDials()
        {
            // A user as the administration creates one, signed in with its own login.
            var admin = api.Client((string)api.LoginAdmin()["AccessToken"]);
            // The user is created with its own login allowed; the sign-in below uses that login.
            ApiFixture.Json(admin.PostAsync("tenant/users", ApiFixture.Body(new { Name = "Erin", InternalNumber = "124", IpPbxLoginCredentials = new { IpPbxLoginAllowed = true, Login = "erin@tenant.local", Password = "Secret123!" } })).Result);
            var login = ApiFixture.Json(api.Login("erin@tenant.local", "Secret123!"));
            var me = api.Client((string)login["AccessToken"]);
            // The user's own routes are built from the UserId returned by its sign-in.
            var users = "users/" + (int)login["UserId"];

            var profile = ApiFixture.Json(me.GetAsync(users).Result);
            Assert.Equal("Erin", (string)profile["Name"]);
            Assert.Equal("124", (string)profile["VoiceNumber"]["InternalNumber"]);

            var forwarding = ApiFixture.Json(me.GetAsync(users + "/forwardingconfiguration").Result);
            // Three parts of the forwarding are changed: unconditional forwarding is switched on
            // to 555, busy goes to voice mail, and the no-reply timeout becomes 20.
            forwarding["Unconditional"]["State"] = "Enabled";
            forwarding["Unconditional"]["Number"] = "555";
            forwarding["Busy"]["State"] = "ToVoiceMail";
            forwarding["NoReply"]["Timeout"] = 20;
            ApiFixture.Json(me.PutAsync(users + "/forwardingconfiguration", ApiFixture.Body(forwarding)).Result);
            var stored = ApiFixture.Json(me.GetAsync(users + "/forwardingconfiguration").Result);
            Assert.Equal("555", (string)stored["Unconditional"]["Number"]);
            Assert.Equal("ToVoiceMail", (string)stored["Busy"]["State"]);
            // Another user's data is the administrator's to change.
            var others = "users/" + api.Cds.Store.FindAccount(api.Cds.Settings.UserLogin).UserId + "/forwardingconfiguration";
            // The same body sent by the user for another user is refused with 401, and the admin's
            // read confirms that the other user's forwarding did not take 555.
            Assert.Equal(HttpStatusCode.Unauthorized, me.PutAsync(others, ApiFixture.Body(forwarding)).Result.StatusCode);
            Assert.NotEqual("555", (string)ApiFixture.Json(admin.GetAsync(others).Result)["Unconditional"]["Number"]);

            var export = me.GetAsync(users + "/buttons/export?fileName=buttons.xml&includeSpeedDials=true&includeShortcuts=true").Result;
            Assert.True(export.IsSuccessStatusCode, export.Content.ReadAsStringAsync().Result);
            // The Content-Disposition file name may be quoted, hence the trim before it is
            // compared with the requested name.
            Assert.Equal("buttons.xml", export.Content.Headers.ContentDisposition.FileName.Trim('"'));

            var entryId = (int)ApiFixture.Json(me.PostAsync(users + "/personalphonebook", ApiFixture.Body(new { Name = "Alice", Number = "0301234" })).Result);
            Assert.Equal("0301234", (string)ApiFixture.Json(me.GetAsync(users + "/personalphonebook/" + entryId).Result)["Number"]);
            // The CSV is exported with headers and en-US culture; the entry is expected as name
            // and number separated by a semicolon.
            var csv = me.GetByteArrayAsync(users + "/personalphonebook/export?fileName=pb.csv&includeHeaders=true&culture=en-US").Result;
            Assert.Contains("Alice;0301234", Encoding.UTF8.GetString(csv));
            // The entry is deleted and the list must be empty, so the import below has something
            // to add back.
            Assert.Equal(HttpStatusCode.OK, me.DeleteAsync(users + "/personalphonebook/" + entryId).Result.StatusCode);
            Assert.Empty(ApiFixture.Json(me.GetAsync(users + "/personalphonebook").Result));

            // The import reads back the CSV just exported, with ImportOption 0. Exactly one entry
            // must be added: the entry that was deleted.
            var import = new MultipartFormDataContent
            {
                { new StringContent("{\"FileName\":\"pb.csv\",\"ImportOption\":0}"), "info" },
                { new ByteArrayContent(csv), "file", "pb.csv" }
            };
            Assert.Single(ApiFixture.Json(me.PostAsync(users + "/personalphonebook/import", import).Result)["Added"]);
            Assert.Contains(ApiFixture.Json(me.GetAsync(users + "/personalphonebook").Result), e => (string)e["Name"] == "Alice");

            // The buttons file that export writes imports back to the same speed dial types.
            var types = ApiFixture.Json(me.GetAsync(users + "/speeddials").Result)["Results"].Select(s => (string)s["IpPbxEntityType"]).ToList();
            var buttons = new MultipartFormDataContent
            {
                { new StringContent("{\"FileName\":\"buttons.xml\",\"includeSpeedDials\":true}"), "info" },
                { new ByteArrayContent(export.Content.ReadAsByteArrayAsync().Result), "file", "buttons.xml" }
            };
            Assert.Equal(HttpStatusCode.OK, me.PostAsync(users + "/buttons/import", buttons).Result.StatusCode);
            Assert.Equal(types, ApiFixture.Json(me.GetAsync(users + "/speeddials").Result)["Results"].Select(s => (string)s["IpPbxEntityType"]));

            Assert.NotNull(ApiFixture.Json(me.GetAsync(users + "/speeddials").Result)["Results"]);
        }
    }
}
