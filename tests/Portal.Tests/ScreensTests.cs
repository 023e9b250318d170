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
