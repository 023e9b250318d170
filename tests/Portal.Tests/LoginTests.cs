using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Xunit;

namespace Portal.Tests
{
    public class LoginTests
    {
        private const string Api = "/ippbx/api/v1.0/";

        /// <summary>
        /// Job 1: a wrong password, which the API refuses with 401, brings the login page back with
        /// the invalid-credentials message; the right one signs in and shows the home page with the
        /// user's name; logging off leads back to the login page.
        /// </summary>
        [Fact]
        public async Task WrongPasswordShowsTheErrorRightOneSignsInAndLogOffSignsOut()
        {
            using (var portal = new PortalServer(request => AnswerApi(request, "UserSelf")))
            {
                var wrong = await Login(portal, "alice", "wrong");
                Assert.Contains("Form validation invalid credentials", wrong);
                Assert.Contains("name=\"Body.Username\"", wrong);

                var home = await Login(portal, "alice", "secret");
                Assert.Contains("Alice Example", home);
                Assert.Contains("alice@example.test", home);
                Assert.Contains("id=\"logoff\"", home);

                var afterLogOff = await portal.Client.GetStringAsync("Account/LogOff");
                Assert.Contains("name=\"Body.Username\"", afterLogOff);
                var home2 = await portal.Client.GetAsync("Home/Index");
                Assert.Contains("/Account/Login", home2.RequestMessage.RequestUri.ToString());
            }
        }

        /// <summary>
        /// Job 2: the home page's menu holds the screens the user's roles reach: an admin sees the
        /// admin screens (users, groups, settings), a plain user only Home and the user screens.
        /// </summary>
        [Fact]
        public async Task MenuShowsTheScreensOfTheUsersRoles()
        {
            string Menu(string page) => Regex.Match(page, "<nav id=\"menu\">(.*?)</nav>", RegexOptions.Singleline).Groups[1].Value;
            using (var portal = new PortalServer(request => AnswerApi(request, "UserAdminRW", "GroupRW", "ServerPropertyAdminRW", "UserSelf")))
            {
                var menu = Menu(await Login(portal, "alice", "secret"));
                Assert.Contains("href=\"/Users\"", menu);
                Assert.Contains("href=\"/Groups\"", menu);
                Assert.Contains("href=\"/SystemSettings\"", menu);
            }
            using (var portal = new PortalServer(request => AnswerApi(request, "UserSelf")))
            {
                var menu = Menu(await Login(portal, "alice", "secret"));
                Assert.Contains("href=\"/\"", menu);
                Assert.DoesNotContain("href=\"/Groups\"", menu);
                Assert.DoesNotContain("href=\"/SystemSettings\"", menu);
            }
        }

        internal static async Task<string> Login(PortalServer portal, string user, string password)
        {
            var page = await portal.Client.GetStringAsync("Account/Login");
            var token = Regex.Match(page, "name=\"__RequestVerificationToken\" type=\"hidden\" value=\"([^\"]+)\"").Groups[1].Value;
            var answer = await portal.Client.PostAsync("Account/Login", new FormUrlEncodedContent(new Dictionary<string, string>
            {
                ["__RequestVerificationToken"] = token,
                ["Body.Username"] = user,
                ["Body.Password"] = password,
            }));
            return await answer.Content.ReadAsStringAsync();
        }

        /// <summary>The API's answers for user alice (password secret, id 7) with the given roles.</summary>
        internal static (int, string) AnswerApi(HttpListenerRequest request, params string[] roles)
        {
            var path = request.Url.AbsolutePath;
            if (path == Api + "installationdetails")
            {
                return (200, "{\"IsConnectedToBackend\":true}");
            }
            if (path == Api + "login")
            {
                var basic = Encoding.UTF8.GetString(Convert.FromBase64String(request.Headers["Authorization"].Substring("Basic ".Length)));
                return basic == "alice:secret" ? (200, $"{{\"AccessToken\":\"{Jwt()}\",\"UserId\":7,\"RefreshToken\":\"r\"}}") : (401, "{}");
            }
            if (request.Headers["Authorization"] == null || !request.Headers["Authorization"].StartsWith("bearer ", StringComparison.OrdinalIgnoreCase))
            {
                return (401, "{}");
            }
            switch (path)
            {
                case Api + "logout":
                    return (200, "{}");
                case Api + "users/7":
                    return (200, "{\"Id\":7,\"Name\":\"Alice Example\"}");
                case Api + "users/currentuser/roles":
                    return (200, "{\"Roles\":[\"" + string.Join("\",\"", roles) + "\"]}");
                case Api + "tenant/tenantinfo/alice":
                    return (200, "{\"TenantId\":1,\"TenantName\":\"Tenant\",\"InstallationType\":\"OnPrem\"}");
                case Api + "users/7/home":
                    return (200, "{\"Name\":\"Alice Example\",\"Email\":\"alice@example.test\",\"InternalNumber\":\"201\",\"MyAdmin\":{\"Name\":\"Bob Admin\"}}");
                case Api + "tenant/adminHome":
                    return (200, "[{\"Key\":\"Users\",\"Value\":\"1\"}]");
                case Api + "tenant/users/7/numbermappings":
                    return (200, "[{\"InternalNumberId\":1,\"InternalNumber\":\"201\",\"PublicNumbers\":[\"+4930201\"],\"NumberType\":\"Voice\"}]");
                default:
                    return (404, "{}");
            }
        }

        /// <summary>An unsigned token with the claims the session reads (expiry, tenant).</summary>
        private static string Jwt()
        {
            string Part(string json) => Convert.ToBase64String(Encoding.UTF8.GetBytes(json)).TrimEnd('=').Replace('+', '-').Replace('/', '_');
            var exp = DateTimeOffset.UtcNow.AddHours(1).ToUnixTimeSeconds();
            return Part("{\"alg\":\"none\",\"typ\":\"JWT\"}") + "." + Part($"{{\"exp\":{exp},\"tenant_domain\":\"tenant.test\"}}") + ".";
        }
    }
}
