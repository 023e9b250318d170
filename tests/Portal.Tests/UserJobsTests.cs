using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using TorveRia.WSUser;
using Xunit;

namespace Portal.Tests
{
    /// <summary>The users' part: the actions a user's screens offer, through the running portal, API and stand-in.</summary>
    public partial class RealJobsTests
    {
        /// <summary>Posts fields as a browser does, a name given once per value (an array's items).</summary>
        private async Task<string> PostFields(string action, params KeyValuePair<string, string>[] fields)
        {
            return await (await Portal.Client.PostAsync(action.TrimStart('/'), new FormUrlEncodedContent(fields))).Content.ReadAsStringAsync();
        }

        private static KeyValuePair<string, string> Field(string name, object value) => new KeyValuePair<string, string>(name, value.ToString());

        private static string Attr(string page, string pattern) => System.Net.WebUtility.HtmlDecode(Regex.Match(page, pattern).Groups[1].Value);

        private async Task<string> EditUserPage(int userId, string name)
        {
            await Post("Users/SelectUser?id=" + userId + "&name=" + name);
            return await Portal.Client.GetStringAsync("Users/EditUser");
        }

        /// <summary>Two users checked in the users grid go in one bulk delete.</summary>
        [Fact]
        public async Task UsersBulkDeleted()
        {
            var ids = new[] { "Bulk One", "Bulk Two" }.Select(n => stack.Cds.Store.Users.Save(new TUserEnum.TUserEntry { m_Name = n }).m_UserID).ToArray();
            await SignIn(stack.Cds.Settings.AdminLogin, stack.Cds.Settings.AdminPassword);
            var page = await Portal.Client.GetStringAsync("Users");
            var url = Attr(page, "id=\"delete-bulk-users\" onclick=\"portalPost\\('([^']+)'");
            var answer = await PostFields(url, Field("ids", ids[0]), Field("ids", ids[1]));
            Assert.True(answer.Contains("\"Success\":true"), page + answer + Refused);
            var users = await Post("Users/GetUsers");
            Assert.DoesNotContain("Bulk One", users);
            Assert.DoesNotContain("Bulk Two", users);
        }

        /// <summary>
        /// A relationship (call and status signalling) of user@tenant.local with another user is added
        /// through the popup, edited, read back and deleted; the user sees it read-only. The edit form
        /// marks an empty display name, which the browser refuses.
        /// </summary>
        [Fact]
        public async Task UserRelationshipAddedEditedReadOnlyAndDeleted()
        {
            var partner = stack.Cds.Store.Users.Save(new TUserEnum.TUserEntry { m_Name = "Rel Partner" }).m_UserID;
            var name = stack.Cds.Store.Users.Get(UserId()).m_Name;
            await SignIn(stack.Cds.Settings.AdminLogin, stack.Cds.Settings.AdminPassword);
            var edit = await EditUserPage(UserId(), name);
            Assert.Matches("name=\"DisplayName\"[^>]*data-val-required|data-val-required[^>]*name=\"DisplayName\"", edit);
            var grid = Attr(edit, "portalGrid\\(\"relationships\", \"([^\"]+)\"");
            var add = Attr(edit, "fetch\\(\"([^\"]+)\", \\{ method: \"POST\"");
            async Task<string> Save(Dictionary<string, string> opened, Dictionary<string, string> change)
            {
                var popup = await Post(add, opened, edit);
                var form = FormAsServed(popup);
                foreach (var field in change) form[field.Key] = field.Value;
                var saved = await Post(Attr(popup, "<form action=\"([^\"]+)\""), form);
                Assert.True(saved.Contains("\"Success\":true"), popup + saved + Refused);
                return await Post(grid);
            }

            var rows = await Save(new Dictionary<string, string> { ["principalId"] = UserId().ToString(), ["principalType"] = "User" },
                new Dictionary<string, string> { ["Relationship.Selection.Id"] = partner.ToString(), ["Relationship.Selection.Name"] = "Rel Partner", ["Relationship.Selection.IsUser"] = "true" });
            Assert.Contains("\"Name\":\"Rel Partner\",\"Selection\":{\"Id\":" + partner + ",\"Name\":\"Rel Partner\",\"IsUser\":true,\"FromSite\":0,\"ToSite\":0},\"SignalIncommingCalls\":true,\"ReceiveCallSignaling\":false,\"SendStatusMessages\":true,\"ReceiveStatusMessages\":false", rows);
            rows = await Save(new Dictionary<string, string> { ["principalId"] = UserId().ToString(), ["principalType"] = "User", ["editedRelation.EditMode"] = "true", ["editedRelation.Selection.Id"] = partner.ToString(), ["editedRelation.Selection.Name"] = "Rel Partner", ["editedRelation.Selection.IsUser"] = "true", ["editedRelation.SignalIncommingCalls"] = "true", ["editedRelation.SendStatusMessages"] = "true" },
                new Dictionary<string, string> { ["Relationship.ReceiveCallSignaling"] = "true", ["Relationship.SendStatusMessages"] = "false" });
            Assert.Contains("\"SignalIncommingCalls\":true,\"ReceiveCallSignaling\":true,\"SendStatusMessages\":false,\"ReceiveStatusMessages\":false", rows);

            await SignIn(stack.Cds.Settings.UserLogin, stack.Cds.Settings.UserPassword);
            var own = await Portal.Client.GetStringAsync("Users/EditUser");
            var readOnly = Attr(own, "portalGrid\\(\"relationships\", \"([^\"]+)\"");
            Assert.True(readOnly.StartsWith("/ReadOnlyUsersRelationships/GetRelationships") && !own.Contains("id=\"add-relationship\""), own);
            rows = await Post(readOnly);
            Assert.True(rows.Contains("\"Name\":\"Rel Partner\""), rows + Refused);

            await SignIn(stack.Cds.Settings.AdminLogin, stack.Cds.Settings.AdminPassword);
            edit = await EditUserPage(UserId(), name);
            var delete = Attr(edit, "portalPost\\('([^']+)', \\{ PrincipalId");
            var deleted = await Post(delete, new Dictionary<string, string> { ["PrincipalId"] = UserId().ToString(), ["PrincipalType"] = "User", ["Relationship.Selection.Id"] = partner.ToString() }, edit);
            Assert.True(deleted.Contains("\"Success\":true"), deleted + Refused);
            Assert.DoesNotContain("Rel Partner", await Post(grid));
        }

        /// <summary>
        /// user@tenant.local saves the media encryption the non-administrator's form offers (posted as the browser posts it: its own
        /// fields, its token among them, through the form script that follows it) and reads it back.
        /// </summary>
        [Fact]
        public async Task NonAdministratorSavesOwnEncryption()
        {
            await SignIn(stack.Cds.Settings.UserLogin, stack.Cds.Settings.UserPassword);
            var page = await Portal.Client.GetStringAsync("Users/EditUser");
            var html = Regex.Match(page, "<form[^>]*id=\"non-admin-edit-form\".*?</form>", RegexOptions.Singleline).Value;
            var form = FormAsServed(html);
            form["CallConfiguration.DefaultMediaEncryptionType"] = "Mandatory";
            Assert.True(page.IndexOf("id=\"non-admin-edit-form\"") < page.LastIndexOf("form[data-json-form]:not([data-bound])"), page);
            var saved = await Post(Attr(html, "action=\"([^\"]+)\""), form);
            Assert.True(saved.Contains("\"Success\":true"), page + saved + Refused);
            page = await Portal.Client.GetStringAsync("Users/EditUser");
            Assert.True(page.Contains("<option selected=\"selected\" value=\"Mandatory\">"), page + Refused);
        }

        /// <summary>A welcome mail sent from a user's page is recorded by the server; a client certificate made there shows its thumbprint.</summary>
        [Fact]
        public async Task WelcomeMailSentAndClientCertificateThumbprintRead()
        {
            var user = stack.Cds.Store.Users.Save(new TUserEnum.TUserEntry { m_Name = "Mail Cert", m_EMailAddr = "mail.cert@tenant.local" }).m_UserID;
            await SignIn(stack.Cds.Settings.ProviderLogin, stack.Cds.Settings.ProviderPassword);
            var edit = await EditUserPage(user, "Mail Cert");
            var sent = await Post(Attr(edit, "id=\"send-welcome-email\" onclick=\"portalPost\\('([^']+)'"), new Dictionary<string, string> { ["userId"] = user.ToString() }, edit);
            Assert.True(sent.Contains("\"Success\":true"), edit + sent + Refused);
            Assert.Contains(stack.Cds.Store.SentMails, m => m.UserId == user && m.Recipient == "mail.cert@tenant.local");

            var popup = await Portal.Client.GetStringAsync(Attr(edit, "id=\"new-certificate\" onclick=\"portalPopup\\('([^']+)'").TrimStart('/'));
            var form = FormAsServed(popup);
            form["Password"] = "secret";
            var action = Attr(popup, "<form action=\"([^\"]+)\"");
            // Without the page's anti-forgery token (which the popup's script sends) no certificate is made.
            Assert.DoesNotContain("\"Success\":true", await Post(action, form));
            Assert.True(string.IsNullOrEmpty(stack.Cds.Store.Users.Get(user).m_CertificateThumbprint));
            var made = await Post(action, form, edit);
            Assert.True(made.Contains("\"Success\":true"), popup + made + Refused);
            var stored = stack.Cds.Store.Users.Get(user).m_CertificateThumbprint;
            Assert.True(!string.IsNullOrEmpty(stored), made + Refused);
            Assert.Contains("\"Thumbprint\":\"" + stored + "\"", await Portal.Client.GetStringAsync("Users/GetCertificateThumbprint?userId=" + user));
        }

        /// <summary>
        /// The add-on feature actions a user's page offers on a cloud-licensed installation (here called by
        /// their URLs: this installation is on premises) run to the licence, which the server refuses: none
        /// assigned or available, the assign popup offers none, assigning one is refused with its message.
        /// </summary>
        [Fact]
        public async Task AddOnFeaturesRefusedByLicence()
        {
            await SignIn(stack.Cds.Settings.AdminLogin, stack.Cds.Settings.AdminPassword);
            var edit = await EditUserPage(UserId(), stack.Cds.Store.Users.Get(UserId()).m_Name);
            var read = await Post("UserLicensing/GetUserAddOnFeatures");
            var available = await Portal.Client.GetStringAsync("UserLicensing/HasAvailableAddOnFeatures");
            var popup = await Portal.Client.GetStringAsync("UserLicensing/AssignAddOnFeaturePopup");
            Assert.True(read.Contains("\"Data\":[]") && available == "false" && popup.Contains("id=\"assign-add-on-feature-form\"") && !popup.Contains("name=\"featureIds\""), read + available + popup + Refused);
            var assigned = await Post(Attr(popup, "<form action=\"([^\"]+)\""), new Dictionary<string, string> { ["featureIds"] = System.Guid.NewGuid().ToString() }, edit);
            Assert.True(assigned.Contains("\"Success\":false") && assigned.Contains("Licensing license info error") && Refused.Contains("is not licensed"), assigned + Refused);
        }
    }
}
