using System.Net;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Xunit;

namespace Portal.Tests
{
    /// <summary>Issue 30: the forms' field checks, asked at the URL the served form names, answered through the API and the stand-in.</summary>
    public partial class RealJobsTests
    {
        /// <summary>
        /// The create-user popup's internal number check: a number outside the tenant's range gets
        /// its message, a free one in the range answers true.
        /// </summary>
        [Fact]
        public async Task CreateUserPopupChecksTheInternalNumber()
        {
            await SignIn(stack.Cds.Settings.AdminLogin, stack.Cds.Settings.AdminPassword);
            var popup = await Portal.Client.GetStringAsync("Users/CreateUserPopup");
            var check = WebUtility.HtmlDecode(Regex.Match(popup, "data-val-remote-url=\"/([^\"]+)\"[^>]*name=\"InternalNumber\"").Groups[1].Value);
            Assert.True(check != "", popup);
            Assert.Equal("\"The internal number is not in a configured number range.\"", await Portal.Client.GetStringAsync(check + "?InternalNumber=5"));
            Assert.Equal("true", await Portal.Client.GetStringAsync(check + "?InternalNumber=556"));
        }
    }
}
