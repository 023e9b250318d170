using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using CdsServer;
using Xunit;

namespace Portal.Tests
{
    /// <summary>The jobs against the real REST API and the configuration server stand-in.</summary>
    [Collection(RealStackCollection.Name)]
    public class RealJobsTests
    {
        private readonly RealStack stack;

        public RealJobsTests(RealStack stack)
        {
            this.stack = stack;
        }

        private PortalServer Portal => stack.Portal;

        private static string Menu(string page) => Regex.Match(page, "<nav id=\"menu\">(.*?)</nav>", RegexOptions.Singleline).Groups[1].Value;

        /// <summary>
        /// Jobs 1 and 2: a wrong password shows the error; the tenant administrator signs in to the
        /// home page with the server's counts and the admin menu, a plain user sees only the user
        /// screens, not the user the administrator had selected in this browser session; logging off
        /// leads back to the login page.
        /// </summary>
        [Fact]
        public async Task LoginHomeMenuByRoleAndLogOff()
        {
            Assert.Contains("Form validation invalid credentials", await LoginTests.Login(Portal, stack.Cds.Settings.AdminLogin, "wrong"));
            var home = await SignIn(stack.Cds.Settings.AdminLogin, stack.Cds.Settings.AdminPassword);
            Assert.True(Menu(home).Contains("href=\"/Groups\""), home);
            Assert.Contains("href=\"/Users\"", Menu(home));
            Assert.Contains("name=\"Body.Username\"", await Portal.Client.GetStringAsync("Account/LogOff"));

            var user = Menu(await LoginTests.Login(Portal, stack.Cds.Settings.UserLogin, stack.Cds.Settings.UserPassword));
            Assert.Contains("href=\"/CallForwarding\"", user);
            Assert.DoesNotContain("href=\"/Groups\"", user);
            Assert.DoesNotContain(stack.Cds.Settings.AdminLogin, user);
            await Portal.Client.GetStringAsync("Account/LogOff");
        }

        /// <summary>Signs in anew (the tests share the portal and its cookies).</summary>
        private async Task<string> SignIn(string login, string password)
        {
            await Portal.Client.GetAsync("Account/LogOff");
            return await LoginTests.Login(Portal, login, password);
        }

        private string Refused => string.Join("\n", stack.Refused);

        private async Task<string> Post(string action, Dictionary<string, string> form = null, string tokenFrom = null)
        {
            form = form ?? new Dictionary<string, string>();
            if (tokenFrom != null)
                form["__RequestVerificationToken"] = Regex.Match(tokenFrom, "name=\"__RequestVerificationToken\" type=\"hidden\" value=\"([^\"]+)\"").Groups[1].Value;
            return await (await Portal.Client.PostAsync(action, new FormUrlEncodedContent(form))).Content.ReadAsStringAsync();
        }

        /// <summary>
        /// Job 3: the users grid lists the server's users; a user created, edited and deleted
        /// through the forms is stored, renamed and gone again. (As the service provider's administrator:
        /// the popups read the system settings, which the API serves to that role only; the create
        /// popup's defaults (codec, SIP authentication) need a route the API does not serve, so the form
        /// gives them and gets the edit popup's token.)
        /// </summary>
        [Fact]
        public async Task UsersListCreateEditDelete()
        {
            await SignIn(stack.Cds.Settings.ProviderLogin, stack.Cds.Settings.ProviderPassword);
            Assert.True((await Post("Users/GetUsers")).Contains("\"Name\":\"Administrator\""), Refused);
            await Post("Users/SelectUser?id=1&name=Administrator");
            var edit = await Portal.Client.GetStringAsync("Users/EditUser");
            var created = await Post("Users/CreateUser", new Dictionary<string, string> { ["DisplayName"] = "Carol", ["InternalNumber"] = "301", ["IpPbxLoginCredentials.Login"] = "carol", ["VelvodexPhoneCredentials.VoiceCodecQuality"] = "PreferQualityInclHD", ["SipCredentials.AuthenticationMode"] = "Never" }, edit);
            Assert.True(created.Contains("\"Success\":true"), created + Refused);
            var id = Regex.Match(await Post("Users/GetUsers"), "\"Id\":(\\d+),[^}]*\"Name\":\"Carol\"").Groups[1].Value;
            await Post("Users/SelectUser?id=" + id + "&name=Carol");
            edit = await Portal.Client.GetStringAsync("Users/EditUser");
            var edited = await Post("Users/EditUser", new Dictionary<string, string> { ["Id"] = id, ["DisplayName"] = "Caroline", ["IpPbxLoginCredentials.Login"] = "carol", ["SipCredentials.AuthenticationMode"] = Regex.Match(edit, "name=\"SipCredentials.AuthenticationMode\" type=\"hidden\" value=\"(\\w+)\"").Groups[1].Value }, edit);
            Assert.True(edited.Contains("\"Success\":true"), edited + Refused);
            Assert.Contains("\"Name\":\"Caroline\"", await Post("Users/GetUsers"));
            Assert.Contains("\"Success\":true", await Post("Users/DeleteUser", new Dictionary<string, string> { ["id"] = id }, edit));
            Assert.DoesNotContain("Caroline", await Post("Users/GetUsers"));
        }

        /// <summary>
        /// Job 5: the groups grid lists the server's groups; the locations grid lists the server's
        /// locations and one created through the popup's form. (The group popup's public number
        /// suggestion is a route the API does not serve, see README.)
        /// </summary>
        [Fact]
        public async Task GroupsAndLocationsListAndCreate()
        {
            await SignIn(stack.Cds.Settings.AdminLogin, stack.Cds.Settings.AdminPassword);
            Assert.True((await Post("Groups/GetGroups")).Contains("\"Data\":["), Refused);
            var popup = await Portal.Client.GetStringAsync("Locations/CreateLocationPopup");
            var answer = await Post("Locations/CreateLocation", new Dictionary<string, string>
            {
                ["Name"] = "Hamburg", ["CountryCode"] = "49", ["AreaCode"] = "40", ["InternationalCallPrefix"] = "00", ["LongDistCallPrefix"] = "0", ["PublicAccessPrefix"] = "0", ["TimeZoneID"] = "Europe/Berlin",
            }, popup);
            Assert.True(answer.Contains("\"Success\":true"), popup + answer + Refused);
            Assert.Contains("Hamburg", await Post("Locations/GetLocations"));
        }

        /// <summary>
        /// Job 6: the desk phones grid and the DECT systems grid show the server's data, and a handset
        /// the server holds for a user is listed among the assigned handsets. (The API refuses a new
        /// phone without both a MAC address and an IPEI, see README.)
        /// </summary>
        [Fact]
        public async Task DeskPhonesAndDectListAndCreate()
        {
            await SignIn(stack.Cds.Settings.ProviderLogin, stack.Cds.Settings.ProviderPassword);
            var system = stack.Cds.Store.DectSystems.Save(new IpPbx.Configuration.Model.Entities.DectSystem { Name = "Office DECT", Type = "S1" });
            var grid = await Post("DeskPhones/GetDeskPhones");
            Assert.True(grid.Contains("\"Data\":["), grid + Refused);

            Assert.True((await Post("DectDevices/GetDectSystems")).Contains("Office DECT"), Refused);
            new DcfService(stack.Cds.Store).CreateDcfDevice(new IpPbx.Configuration.Model.Entities.UserDcfDevice { UserID = 1, DeviceType = IpPbx.Configuration.Model.Entities.DcfDeviceType.DectHandset, Ipei = "12345 1234568 6", DectSystemId = system.DectSystemId });
            var handsets = await Post("DectHandsets/GetAssignedDectHandsets");
            Assert.True(handsets.Contains("\"Data\":[{"), handsets + Refused);
        }

        /// <summary>
        /// Job 7: for the service provider's administrator (the API serves the system settings to
        /// that role only) the trunks grid and the system settings page show the server's data, and a
        /// setting saved through the page's form is read back.
        /// </summary>
        [Fact]
        public async Task TrunksAndSystemSettingsShowAndSave()
        {
            await SignIn(stack.Cds.Settings.ProviderLogin, stack.Cds.Settings.ProviderPassword);
            var trunks = await Post("Trunks/GetTrunks");
            Assert.True(trunks.Contains("\"Data\":["), trunks + Refused);
            var answer = await Portal.Client.GetAsync("SystemSettings");
            var page = await answer.Content.ReadAsStringAsync();
            Assert.True(answer.IsSuccessStatusCode, page + Refused);
            Assert.True(page.Contains("name=\"LoginSettings.MaxLoginAttempts\""), page + Refused);
            var saved = await Post("SystemSettings/SaveSystemSettings", new Dictionary<string, string> { ["LoginSettings.LockUserAfterFailedLogin"] = "true", ["LoginSettings.MaxLoginAttempts"] = "3" }, page);
            Assert.True(saved.Contains("\"Success\":true"), saved + Refused);
            page = await Portal.Client.GetStringAsync("SystemSettings");
            Assert.True(Regex.IsMatch(page, "<input[^>]*name=\"LoginSettings.MaxLoginAttempts\"[^>]*value=\"3\""), string.Join("\n", Regex.Matches(page, "<input[^>]*MaxLoginAttempts[^>]*>").Cast<Match>().Select(m => m.Value)) + Refused);
        }
    }
}
