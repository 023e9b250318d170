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
    /// <summary>Jobs 4, 5 and 8, against the API's routes played by the test.</summary>
    public class JobsTests
    {
        private const string Api = "/ippbx/api/v1.0/";

        private readonly ConcurrentQueue<string> unanswered = new ConcurrentQueue<string>();

        private readonly ConcurrentQueue<string> posted = new ConcurrentQueue<string>();

        private static string Token(string page) => Regex.Match(page, "name=\"__RequestVerificationToken\" type=\"hidden\" value=\"([^\"]+)\"").Groups[1].Value;

        /// <summary>
        /// Job 4: the user's numbers, call forwarding and personal phonebook show the API's data,
        /// and the phonebook's CSV export downloads the file the API made.
        /// </summary>
        [Fact]
        public async Task UserNumbersForwardingAndPhonebookWithCsvExport()
        {
            using (var portal = new PortalServer(request => Answer(request, new Dictionary<string, string>
            {
                ["GET users/7/cticonfiguration"] = "{}",
                ["GET users/7/faxforwarding"] = "{}",
                ["GET users/7/forwardingconfiguration"] = "{\"Unconditional\":{\"State\":\"On\",\"Number\":\"+4930999\"}}",
                ["GET users/7/voicemail"] = "{\"AvailableAnnouncementFiles\":[]}",
                ["GET users/7/personalphonebook"] = "[{\"Id\":1,\"Name\":\"Carol\",\"Number\":\"+4930555\"}]",
                ["GET users/7/personalphonebook/export"] = "Name;Number\r\nCarol;+4930555\r\n",
            })))
            {
                await LoginTests.Login(portal, "alice", "secret");
                var numbers = await (await portal.Client.PostAsync("UserNumbers/GetNumbers?id=7&numberType=Voice", new StringContent(""))).Content.ReadAsStringAsync();
                Assert.True(numbers.Contains("+4930201"), numbers + string.Join(" ", unanswered));
                var numbersPage = await portal.Client.GetStringAsync("UserNumbers");
                Assert.True(numbersPage.Contains("id=\"numbers\""), numbersPage + string.Join(" ", unanswered));
                var forwarding = await portal.Client.GetStringAsync("CallForwarding");
                Assert.True(forwarding.Contains("value=\"+4930999\""), forwarding + string.Join(" ", unanswered));
                var entries = await (await portal.Client.PostAsync("PersonalPhonebook/GetPersonalPhonebookEntries", new StringContent(""))).Content.ReadAsStringAsync();
                Assert.True(entries.Contains("Carol"), entries + string.Join(" ", unanswered));

                var page = await portal.Client.GetStringAsync("PersonalPhonebook");
                var export = await (await portal.Client.PostAsync("PersonalPhonebookExport/Export", new FormUrlEncodedContent(new Dictionary<string, string>
                {
                    ["__RequestVerificationToken"] = Token(page),
                    ["includeHeaders"] = "true",
                }))).Content.ReadAsStringAsync();
                var guid = Regex.Match(export, "\"FileGuid\":\"([^\"]+)\"").Groups[1].Value;
                Assert.True(guid != "", export + string.Join(" ", unanswered));
                var csv = await portal.Client.GetStringAsync("PersonalPhonebookExport/DownloadFile?fileGuid=" + guid + "&fileName=phonebook.csv");
                Assert.Equal("Name;Number\r\nCarol;+4930555\r\n", csv);
            }
        }

        /// <summary>
        /// Job 5: the groups and locations pages list the API's groups and locations, and their
        /// create popups' forms send the new group and location to the API.
        /// </summary>
        [Fact]
        public async Task GroupsAndLocationsListAndCreate()
        {
            using (var portal = new PortalServer(request => Answer(request, new Dictionary<string, string>
            {
                ["GET tenant/groups"] = "{\"Results\":[{\"Id\":4,\"Name\":\"Sales\",\"InternalNumbers\":[\"300\"]}]}",
                ["POST tenant/groups"] = "5",
                ["GET tenant/nextfreenumber"] = "\"301\"",
                ["GET tenant/publicnumbers/suggestions"] = "[]",
                ["GET tenant/users/list"] = "{\"Results\":[{\"UserID\":8,\"Name\":\"Bob\"}]}",
                ["GET tenants/1/locations"] = "{\"Results\":[{\"Id\":1,\"Name\":\"Berlin\"}]}",
                ["POST tenants/1/locations"] = "2",
                ["GET tenant/internalnumbers"] = "[{\"InternalNumber\":\"201\"}]",
            }, "LocationAdminRW")))
            {
                await LoginTests.Login(portal, "alice", "secret");
                foreach (var (screen, read, created, form) in new[]
                {
                    ("Groups", "GetGroups", "Marketing", "Groups/CreateGroupPopup"),
                    ("Locations", "GetLocations", "Hamburg", "Locations/CreateLocationPopup"),
                })
                {
                    var list = await (await portal.Client.PostAsync(screen + "/" + read, new StringContent(""))).Content.ReadAsStringAsync();
                    Assert.True(list.Contains(screen == "Groups" ? "Sales" : "Berlin"), list + string.Join(" ", unanswered));
                    var popup = await portal.Client.GetStringAsync(form);
                    var answer = await portal.Client.PostAsync(screen + "/Create" + screen.TrimEnd('s'), new FormUrlEncodedContent(new Dictionary<string, string>
                    {
                        ["__RequestVerificationToken"] = Token(popup),
                        ["Name"] = created,
                        ["AssignedUserIds"] = "8",
                    }));
                    Assert.True((await answer.Content.ReadAsStringAsync()).Contains("\"Success\":true"), popup + string.Join(" ", unanswered));
                    Assert.Contains(posted, body => body.Contains("\"" + created + "\""));
                }
            }
        }

        /// <summary>
        /// Job 8: a login the API refuses until the password is changed (432) shows the change
        /// form; the new password is sent with the old one, and the portal then signs in with it.
        /// </summary>
        [Fact]
        public async Task ChangePasswordThenSignsInWithTheNewOne()
        {
            var password = "old";
            using (var portal = new PortalServer(request =>
            {
                if (request.Url.AbsolutePath == Api + "login" && request.Headers["Authorization"].StartsWith("Basic "))
                {
                    var basic = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(request.Headers["Authorization"].Substring(6)));
                    if (basic == "alice:" + password && password == "old")
                    {
                        return (432, "{}");
                    }
                    return LoginTests.AnswerApi(request, "UserSelf");
                }
                if (request.HttpMethod == "PUT" && request.Url.AbsolutePath == Api + "password")
                {
                    var body = new System.IO.StreamReader(request.InputStream).ReadToEnd();
                    posted.Enqueue(body);
                    password = "secret";
                    return (200, "{}");
                }
                return LoginTests.AnswerApi(request, "UserSelf");
            }))
            {
                var form = await LoginTests.Login(portal, "alice", "old");
                Assert.Contains("name=\"Body.ChangePassword\"", form);
                var answer = await portal.Client.PostAsync("Account/ChangePassword", new FormUrlEncodedContent(new Dictionary<string, string>
                {
                    ["__RequestVerificationToken"] = Token(form),
                    ["Body.LoginData.Username"] = "alice",
                    ["Body.LoginData.Password"] = "old",
                    ["Body.ChangePassword"] = "secret",
                    ["Body.ChangePasswordRepeat"] = "secret",
                }));
                Assert.Contains("\"Success\":true", await answer.Content.ReadAsStringAsync());
                Assert.Contains(posted, body => body.Contains("\"NewPassword\":\"secret\"") && body.Contains("\"OldPassword\":\"old\""));
                Assert.Contains("Alice Example", await portal.Client.GetStringAsync("Home/Index"));
            }
        }

        private (int, string) Answer(HttpListenerRequest request, IDictionary<string, string> routes, string role = "UserSelf")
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
            var answer = LoginTests.AnswerApi(request, "UserAdminRW", "GroupRW", "ServerPropertyAdminRW", role);
            if (answer.Item1 == 404)
            {
                unanswered.Enqueue(request.HttpMethod + " " + path + request.Url.Query);
            }
            return answer;
        }
    }
}
