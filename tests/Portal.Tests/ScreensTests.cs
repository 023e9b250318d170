using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Xunit;

namespace Portal.Tests
{
    /// <summary>The admin's screens, against the API's routes played by the test.</summary>
    public class ScreensTests
    {
        private const string Api = "/ippbx/api/v1.0/";

        private readonly ConcurrentQueue<string> unanswered = new ConcurrentQueue<string>();

        private readonly ConcurrentQueue<string> posted = new ConcurrentQueue<string>();

        /// <summary>
        /// Job 3: the create popup (whose defaults come from a route the real API does not serve)
        /// marks the required display name, so an empty one shows the required-field message in
        /// the browser. The grid, create, edit and delete run against the real API in RealJobsTests.
        /// </summary>
        [Fact]
        public async Task CreateUserPopupMarksTheRequiredField()
        {
            using (var portal = new PortalServer(request => Answer(request, new Dictionary<string, string>
            {
                ["GET tenant/userdefaultvalues"] = "{}",
                ["POST tenant/userevaluelists"] = "{}",
                ["GET tenant/systemsettings"] = "{\"LoginSettings\":{\"TenantDomain\":\"tenant.test\"}}",
                ["GET tenant/smtp"] = "{}",
                ["GET tenant/adminprofiles"] = "{\"Results\":[]}",
            })))
            {
                await LoginTests.Login(portal, "alice", "secret");
                var popup = await portal.Client.GetStringAsync("Users/CreateUserPopup");
                Assert.True(popup.Contains("data-val-required=\"Common validation required\""), popup + string.Join(" ", unanswered));
                Assert.Contains("data-valmsg-for=\"DisplayName\"", popup);
            }
        }

        /// <summary>
        /// Job 6: the desk phones page lists the API's phones and the create popup's form sends a
        /// new phone for the chosen user, with its MAC address normalised; the DECT page lists the
        /// systems and handsets, and a handset created is sent as a DECT handset of the chosen system.
        /// </summary>
        [Fact]
        public async Task DeskPhonesListAndCreate()
        {
            using (var portal = new PortalServer(request => Answer(request, new Dictionary<string, string>
            {
                ["GET tenant/hardphones"] = "{\"Results\":[{\"MacAddress\":\"000413A1B2C3\",\"Name\":\"Alice phone\",\"PhoneID\":\"p1\"}]}",
                ["POST tenant/hardphones"] = "{\"Name\":\"Bob phone\"}",
                ["GET tenant/pmcscanning"] = "{}",
                ["GET tenant/users/list"] = "{\"Results\":[{\"UserID\":8,\"Name\":\"Bob\"}]}",
                ["GET tenant/smtp"] = "{}",
                ["GET tenant/dectsystems"] = "[{\"DectSystemId\":3,\"Name\":\"Office DECT\"}]",
                ["POST tenant/hardphonelist"] = "{\"Results\":[{\"Ipei\":\"12345 1234567 5\",\"Name\":\"Alice Example\",\"DectSystemName\":\"Office DECT\"}]}",
                ["POST tenant/hardphones"] = "{\"Name\":\"Bob phone\",\"Ipei\":\"12345 1234568 6\"}",
            })))
            {
                await LoginTests.Login(portal, "alice", "secret");
                var page = await portal.Client.GetStringAsync("DeskPhones");
                Assert.True(page.Contains("id=\"desk-phones\""), page + string.Join(" ", unanswered));
                var grid = await (await portal.Client.PostAsync("DeskPhones/GetDeskPhones", new StringContent(""))).Content.ReadAsStringAsync();
                Assert.True(grid.Contains("Alice phone"), grid + string.Join(" ", unanswered));

                var popup = await portal.Client.GetStringAsync("DeskPhones/CreateDeskPhonePopup");
                Assert.True(popup.Contains("<option value=\"8\">Bob</option>"), popup + string.Join(" ", unanswered));
                var token = Regex.Match(popup, "name=\"__RequestVerificationToken\" type=\"hidden\" value=\"([^\"]+)\"").Groups[1].Value;
                var created = await portal.Client.PostAsync("DeskPhones/CreateDeskPhone", new FormUrlEncodedContent(new Dictionary<string, string>
                {
                    ["__RequestVerificationToken"] = token,
                    ["UserId"] = "8",
                    ["MacAddress"] = "00:04:13:a1:b2:c4",
                }));
                Assert.Contains("\"Success\":true", await created.Content.ReadAsStringAsync());
                Assert.Contains(posted, body => body.Contains("\"userId\":8") && body.Contains("000413A1B2C4"));

                var dect = await portal.Client.GetStringAsync("DectDevices");
                Assert.True(dect.Contains("id=\"dect-systems\"") && dect.Contains("id=\"assigned-dect-handsets\""), dect + string.Join(" ", unanswered));
                var systems = await (await portal.Client.PostAsync("DectDevices/GetDectSystems", new StringContent(""))).Content.ReadAsStringAsync();
                Assert.Contains("Office DECT", systems);
                var handsets = await (await portal.Client.PostAsync("DectHandsets/GetAssignedDectHandsets", new StringContent(""))).Content.ReadAsStringAsync();
                Assert.True(handsets.Contains("12345 1234567 5"), handsets + string.Join(" ", unanswered));

                popup = await portal.Client.GetStringAsync("DectHandsets/CreateDectHandsetPopup");
                Assert.True(popup.Contains("<option selected=\"selected\" value=\"3\">Office DECT</option>"), popup + string.Join(" ", unanswered));
                token = Regex.Match(popup, "name=\"__RequestVerificationToken\" type=\"hidden\" value=\"([^\"]+)\"").Groups[1].Value;
                created = await portal.Client.PostAsync("DectHandsets/CreateDectHandset", new FormUrlEncodedContent(new Dictionary<string, string>
                {
                    ["__RequestVerificationToken"] = token,
                    ["HandsetIpei"] = "12345 1234568 6",
                    ["UserId"] = "8",
                    ["DectSystemId"] = "3",
                }));
                Assert.Contains("\"Success\":true", await created.Content.ReadAsStringAsync());
                Assert.Contains(posted, body => body.Contains("\"ipei\":\"12345 1234568 6\"") && body.Contains("\"DectSystemId\":3"));
            }
        }

        /// <summary>
        /// Job 7: the trunks grid and the system settings page show the server's data, and a
        /// setting saved is sent merged onto the stored ones (the sections not posted kept) and
        /// read back.
        /// </summary>
        [Fact]
        public async Task SystemSettingsShowAndSave()
        {
            var routes = new Dictionary<string, string>
            {
                ["GET tenant/systemsettings"] = "{\"GeneralSettings\":{\"PublicServerIpAddress\":\"pbx.example.test\"},\"LoginSettings\":{\"TenantDomain\":\"tenant.test\",\"MaxLoginAttempts\":5},\"GlobalVoicemailConfiguration\":{}}",
                ["PUT tenant/systemsettings"] = "{}",
                ["GET tenant/smtp"] = "{}",
                ["GET tenant/globalaudiofile"] = "[]",
                ["GET tenant/trunks"] = "{\"Results\":[{\"Id\":1,\"Name\":\"SIP provider\"}]}",
            };
            using (var portal = new PortalServer(request => Answer(request, routes)))
            {
                await LoginTests.Login(portal, "alice", "secret");
                var trunks = await (await portal.Client.PostAsync("Trunks/GetTrunks", new StringContent(""))).Content.ReadAsStringAsync();
                Assert.True(trunks.Contains("SIP provider"), trunks + string.Join(" ", unanswered));
                var page = await portal.Client.GetStringAsync("SystemSettings");
                Assert.True(page.Contains("value=\"pbx.example.test\""), page + string.Join(" ", unanswered));
                var token = Regex.Match(page, "name=\"__RequestVerificationToken\" type=\"hidden\" value=\"([^\"]+)\"").Groups[1].Value;
                var saved = await portal.Client.PostAsync("SystemSettings/SaveSystemSettings", new FormUrlEncodedContent(new Dictionary<string, string>
                {
                    ["__RequestVerificationToken"] = token,
                    ["LoginSettings.MaxLoginAttempts"] = "3",
                }));
                Assert.True((await saved.Content.ReadAsStringAsync()).Contains("\"Success\":true"), string.Join(" ", unanswered));
                Assert.True(posted.Any(body => body.Contains("\"MaxLoginAttempts\":3") && body.Contains("pbx.example.test")), string.Join(" ", posted));
                Assert.Contains("name=\"LoginSettings.MaxLoginAttempts\" type=\"text\" value=\"3\"", await portal.Client.GetStringAsync("SystemSettings"));
            }
        }

        private (int, string) Answer(HttpListenerRequest request, IDictionary<string, string> routes)
        {
            var path = request.Url.AbsolutePath;
            if (routes.TryGetValue(request.HttpMethod + " " + path.Substring(Api.Length), out var json))
            {
                if (request.HasEntityBody)
                {
                    posted.Enqueue(new System.IO.StreamReader(request.InputStream).ReadToEnd());
                    if (request.HttpMethod == "PUT")
                    {
                        routes["GET " + path.Substring(Api.Length)] = posted.Last();
                    }
                }
                return (200, json);
            }
            var answer = LoginTests.AnswerApi(request, "UserAdminRW", "ServerPropertyAdminRW", "TrunkAdminRO", "UserSelf");
            if (answer.Item1 == 404)
            {
                unanswered.Enqueue(request.HttpMethod + " " + path);
            }
            return answer;
        }
    }
}
