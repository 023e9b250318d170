using System.Collections.Generic;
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
            Assert.Equal("\"The internal number is not in a configured number range.\"", await Portal.Client.GetStringAsync(check + "?InternalNumber=7"));
            Assert.Equal("true", await Portal.Client.GetStringAsync(check + "?InternalNumber=556"));
        }

        /// <summary>
        /// Issue 38: the SIP user id check refuses an id another user holds and passes a free one; the
        /// public access prefix check refuses 9 while an internal number begins with it and passes 0.
        /// </summary>
        [Fact]
        public async Task SipUserIdAndPublicAccessPrefixChecksAnswerFromTheStore()
        {
            var sip = stack.Cds.Store.GetUserData<List<string>>(UserId(), "Sip", null);
            lock (sip)
                sip.AddRange(new[] { "held-sip", "held-sip", "secret" });
            stack.Cds.Store.InternalNumbers.Save(new TorveRia.WSInternalNumber.TInternalNumberEnum.TInternalNumberEntry { m_UserID = UserId(), m_Number = "955" });
            await SignIn(stack.Cds.Settings.AdminLogin, stack.Cds.Settings.AdminPassword);
            var admin = stack.Cds.Store.FindAccount(stack.Cds.Settings.AdminLogin).UserId;
            Assert.Equal("false", await Portal.Client.GetStringAsync("Users/IsUniqueSipUserId?userId=held-sip&id=" + admin));
            Assert.Equal("true", await Portal.Client.GetStringAsync("Users/IsUniqueSipUserId?userId=free-sip&id=" + admin));
            Assert.Equal("\"Public access prefix validation error message\"", await Portal.Client.GetStringAsync("Locations/IsValidPublicAccessPrefix?publicAccessPrefix=9"));
            Assert.Equal("true", await Portal.Client.GetStringAsync("Locations/IsValidPublicAccessPrefix?publicAccessPrefix=0"));
        }
    }
}
