using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Xunit;

namespace Portal.Tests
{
    /// <summary>Issue 29, part 2: the buttons' edit pages, a speed dial's picture, the bulk deletes and the personal phone book's import.</summary>
    public partial class RealJobsTests
    {
        /// <summary>The URL a page's script hands to portalGrid for the table.</summary>
        private static string GridUrl(string page, string tableId) =>
            System.Net.WebUtility.HtmlDecode(Regex.Match(page, "portalGrid\\(\"" + tableId + "\", \"([^\"]+)\"").Groups[1].Value).TrimStart('/');

        /// <summary>A page or popup as served; a failure shows its answer and the stand-in's refusals.</summary>
        private async Task<string> Page(string url)
        {
            var answer = await Portal.Client.GetAsync(url);
            var text = await answer.Content.ReadAsStringAsync();
            Assert.True(answer.IsSuccessStatusCode, url + "\n" + Regex.Match(text, "\\[System[.\\w]+\\]: [^\\n]*").Value + Refused);
            return text;
        }

        private async Task SelectUser()
        {
            await SignIn(stack.Cds.Settings.AdminLogin, stack.Cds.Settings.AdminPassword);
            await Post("Users/SelectUser?id=" + UserId() + "&name=User");
        }

        /// <summary>
        /// Job 1: a line key's page saves its label and the outgoing extension picked from the user's own numbers;
        /// a speed dial's page saves the number picked from the phone book selector; both are read back
        /// through the grids, and the speed dial is cleared again.
        /// </summary>
        [Fact]
        public async Task LineKeyAndSpeedDialEditedReadBackAndCleared()
        {
            stack.Cds.Store.GlobalPhonebook.Save(new TorveRia.WSEditablePhonebook.TEditablePhonebookEnum.TEditablePhonebookEntry { m_Name = "Front desk", m_Number = "+4940777" });
            stack.Cds.Store.InternalNumbers.Save(new TorveRia.WSInternalNumber.TInternalNumberEnum.TInternalNumberEntry { m_UserID = UserId(), m_Number = "221" });
            await SelectUser();
            var buttons = await Page("Buttons");
            await Post("Buttons/EditGeneralSettings", new Dictionary<string, string> { ["ButtonsConfiguration.MaxLineKeysCount"] = "2", ["ButtonsConfiguration.MaxSpeedDialsCount"] = "60" });
            var lineKeys = await Post("Buttons/GetLineKeys");
            var lineKeyId = Regex.Match(lineKeys, "\"Id\":(\\d+)").Groups[1].Value;
            Assert.True(lineKeyId != "", lineKeys);
            Assert.Contains("href='/Buttons/EditLineKey?id=", buttons);
            var page = await Page("Buttons/EditLineKey?id=" + lineKeyId);
            var own = await Post(GridUrl(await Page("PhoneBook/InitializeOwnNumbersPopup"), "phonebook-popup"));
            var number = Regex.Match(own, "\"Number\":\"(221)\"").Groups[1].Value;
            var form = FormAsServed(page);
            form["Label"] = "Sales line";
            form["ExtensionOutgoingDisplay"] = number;
            var saved = await Post("Buttons/EditLineKey", form);
            Assert.True(saved.Contains("\"Success\":true") && number != "", page + own + saved + Refused);
            lineKeys = await Post("Buttons/GetLineKeys");
            Assert.True(lineKeys.Contains("\"Id\":" + lineKeyId + ",\"Index\":1,\"Label\":\"Sales line\"") && lineKeys.Contains("\"ExtensionOutgoing\":\"221\""), lineKeys);

            page = await Page("Buttons/EditSpeedDial?id=2");
            var selector = await Page("PhoneBook/InitializePhonebookSelector");
            var entries = await Post(GridUrl(selector, "phonebook-popup"));
            Assert.True(entries.Contains("\"Number\":\"+4940777\""), selector + entries + Refused);
            form = FormAsServed(page);
            form["Label"] = "Front desk";
            form["Number"] = "+4940777";
            saved = await Post("Buttons/EditSpeedDial", form);
            Assert.True(saved.Contains("\"Success\":true"), page + saved + Refused);
            var speedDials = await Post("Buttons/GetSpeedDials");
            Assert.True(Regex.IsMatch(speedDials, "\"Id\":2,[^}]*\"Label\":\"Front desk\",\"Number\":\"\\+4940777\""), speedDials + Refused);
            Assert.Contains("\"Success\":true", await Post("Buttons/ClearSpeedDial", new Dictionary<string, string> { ["speedDialId"] = "2" }));
            Assert.DoesNotContain("+4940777", await Post("Buttons/GetSpeedDials"));
        }
    }
}
