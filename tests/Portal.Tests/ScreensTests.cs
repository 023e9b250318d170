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
        /// Job 3: the create-user popup marks the required display name, so an empty one shows the
        /// required-field message in the browser.
        /// </summary>
        [Fact]
        public async Task EmptyRequiredFieldShowsItsValidationMessage()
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
        /// new phone for the chosen user, with its MAC address normalised.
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
            }
        }

        /// <summary>
        /// Job 7: the system settings page shows the server's settings, and a setting saved is
        /// sent to the API merged onto the stored ones.
        /// </summary>
        [Fact]
        public async Task SystemSettingsShowAndSave()
        {
            using (var portal = new PortalServer(request => Answer(request, new Dictionary<string, string>
            {
                ["GET tenant/systemsettings"] = "{\"GeneralSettings\":{\"PublicServerIpAddress\":\"pbx.example.test\"},\"LoginSettings\":{\"TenantDomain\":\"tenant.test\",\"MaxLoginAttempts\":5},\"GlobalVoicemailConfiguration\":{}}",
                ["PUT tenant/systemsettings"] = "{}",
                ["GET tenant/smtp"] = "{}",
                ["GET tenant/globalaudiofile"] = "[]",
            })))
            {
                await LoginTests.Login(portal, "alice", "secret");
                var page = await portal.Client.GetStringAsync("SystemSettings");
                Assert.True(page.Contains("value=\"pbx.example.test\""), page + string.Join(" ", unanswered));
                var token = Regex.Match(page, "name=\"__RequestVerificationToken\" type=\"hidden\" value=\"([^\"]+)\"").Groups[1].Value;
                var saved = await portal.Client.PostAsync("SystemSettings/SaveSystemSettings", new FormUrlEncodedContent(new Dictionary<string, string>
                {
                    ["__RequestVerificationToken"] = token,
                    ["LoginSettings.MaxLoginAttempts"] = "3",
                }));
                Assert.True((await saved.Content.ReadAsStringAsync()).Contains("\"Success\":true"), string.Join(" ", unanswered));
                Assert.True(posted.Any(body => body.Contains("\"MaxLoginAttempts\":3")), string.Join(" ", posted));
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
                }
                return (200, json);
            }
            var answer = LoginTests.AnswerApi(request, "UserAdminRW", "ServerPropertyAdminRW", "UserSelf");
            if (answer.Item1 == 404)
            {
                unanswered.Enqueue(request.HttpMethod + " " + path);
            }
            return answer;
        }
    }
}
