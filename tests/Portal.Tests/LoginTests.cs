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
    /// <summary>Sign-in and the fake API's answers for alice, which the fake-API tests share (jobs 1 and 2 run against the real API in RealJobsTests).</summary>
    public static class LoginTests
    {
        private const string Api = "/ippbx/api/v1.0/";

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
