using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Xunit;

namespace Portal.Tests
{
    /// <summary>The system settings, call forwarding, service health and licence actions.</summary>
    public partial class RealJobsTests
    {
        private static string ActionOf(string form) => System.Net.WebUtility.HtmlDecode(Regex.Match(form, "action=\"/?([^\"]+)\"").Groups[1].Value);

        /// <summary>A URL the page hands to a script call (a button's portalPost or the grid's read).</summary>
        private static string ScriptUrl(string page, string call) => System.Net.WebUtility.HtmlDecode(Regex.Match(page, Regex.Escape(call) + "['\"]/?([^'\"]+)['\"]").Groups[1].Value);

        /// <summary>
        /// The SMTP settings saved through their form are read back (a malformed sender
        /// address is refused), and the test mail, sent with the form's settings, is recorded by the stand-in.
        /// </summary>
        [Fact]
        public async Task SmtpSettingsSavedReadBackAndTestMailRecorded()
        {
            await SignIn(stack.Cds.Settings.ProviderLogin, stack.Cds.Settings.ProviderPassword);
            var page = await Portal.Client.GetStringAsync("SystemSettings");
            var smtp = FormById(page, "smtp-settings-form");
            var form = FormAsServed(smtp);
            form["SelectedMailMode"] = "Smtp";
            form["SmtpServer"] = "mail.tenant.local";
            form["SmtpPort"] = "587";
            form["SmtpOriginatorAddress"] = "pbx-at-tenant.local";
            var answer = await Post(ActionOf(smtp), form);
            Assert.True(answer.Contains("\"Success\":false"), smtp + answer);
            form["SmtpOriginatorAddress"] = "pbx@tenant.local";
            answer = await Post(ActionOf(smtp), form);
            Assert.True(answer.Contains("\"Success\":true"), answer + Refused);
            smtp = FormById(await Portal.Client.GetStringAsync("SystemSettings"), "smtp-settings-form");
            Assert.True(smtp.Contains("name=\"SmtpServer\" value=\"mail.tenant.local\"") && smtp.Contains("value=\"pbx@tenant.local\"") && smtp.Contains("value=\"587\""), smtp);

            var sent = await Post(ScriptUrl(smtp, "portalPost("), new Dictionary<string, string>
            {
                ["SmtpServer"] = "mail.tenant.local", ["SmtpPort"] = "587", ["MailMode"] = "Smtp", ["OriginatorAddress"] = "pbx@tenant.local", ["UseTls"] = "false", ["UseSmtpAuthentication"] = "false",
            });
            Assert.True(sent.Contains("\"Success\":true"), sent + Refused);
            Assert.Contains(stack.Cds.Store.SentMails, m => m.Server == "mail.tenant.local" && m.Recipient == "pbx@tenant.local");
        }

        /// <summary>A short WAV: 8 kHz, 8 bit, mono, 100 samples of silence.</summary>
        private static byte[] Wav()
        {
            var data = Enumerable.Repeat((byte)128, 100).ToArray();
            var header = new List<byte>();
            header.AddRange(Encoding.ASCII.GetBytes("RIFF")); header.AddRange(BitConverter.GetBytes(36 + data.Length)); header.AddRange(Encoding.ASCII.GetBytes("WAVEfmt "));
            header.AddRange(BitConverter.GetBytes(16)); header.AddRange(BitConverter.GetBytes((short)1)); header.AddRange(BitConverter.GetBytes((short)1));
            header.AddRange(BitConverter.GetBytes(8000)); header.AddRange(BitConverter.GetBytes(8000)); header.AddRange(BitConverter.GetBytes((short)1)); header.AddRange(BitConverter.GetBytes((short)8));
            header.AddRange(Encoding.ASCII.GetBytes("data")); header.AddRange(BitConverter.GetBytes(data.Length));
            return header.Concat(data).ToArray();
        }

        /// <summary>Uploads a file through a page's announcement form (the form refuses an empty file); the action's answer.</summary>
        private async Task<string> UploadAnnouncement(string page, string name, byte[] content)
        {
            var upload = FormById(page, "announcement-upload");
            Assert.True(upload.Contains("file.size === 0") && upload.Contains("data-val-required=\"Common validation required\""), upload);
            var body = new MultipartFormDataContent { { new ByteArrayContent(content), "file", name } };
            return await (await Portal.Client.PostAsync(ActionOf(upload), body)).Content.ReadAsStringAsync();
        }

        /// <summary>
        /// A global announcement (system settings) and a user's one (call forwarding of the
        /// selected user) are uploaded, played back as uploaded and removed.
        /// </summary>
        [Fact]
        public async Task GlobalAndUserAnnouncementsUploadedPlayedAndRemoved()
        {
            var wav = Wav();
            await SignIn(stack.Cds.Settings.ProviderLogin, stack.Cds.Settings.ProviderPassword);
            foreach (var screen in new[] { "SystemSettings", "CallForwarding" })
            {
                if (screen == "CallForwarding")
                    await Post("Users/SelectUser?id=" + UserId() + "&name=User");
                var page = await Portal.Client.GetStringAsync(screen);
                var name = screen + "-greeting.wav";
                var answer = await UploadAnnouncement(page, name, wav);
                var id = Regex.Match(answer, "\"Id\":\"([^\"]+)\",\"Name\":\"" + name + "\"").Groups[1].Value;
                Assert.True(id != "", page + answer + Refused);
                var played = await Portal.Client.GetAsync(screen + "/GetAnnouncementContent?voicemailId=" + id);
                var bytes = await played.Content.ReadAsByteArrayAsync();
                Assert.True(bytes.SequenceEqual(wav), Encoding.UTF8.GetString(bytes) + Refused);
                Assert.Equal("audio/wav", played.Content.Headers.ContentType.MediaType);
                page = await Portal.Client.GetStringAsync(screen);
                Assert.Contains("voicemailId=" + id + "\">" + name + "</a>", page);
                if (screen == "CallForwarding")
                {
                    // The user's voicemail plays the new announcement: saved and read back selected.
                    var voicemail = FormById(page, "voicemail-form");
                    var form = FormAsServed(voicemail);
                    form["CurrentAnnouncementFile"] = id;
                    form["MaxVoicemailLength"] = "90";
                    var saved = await Post(ActionOf(voicemail), form);
                    Assert.True(saved.Contains("\"Success\":true"), voicemail + saved + Refused);
                    Assert.Matches("<option selected=\"selected\" value=\"" + id + "\">", FormById(await Portal.Client.GetStringAsync(screen), "voicemail-form"));
                }
                var scope = Regex.Match(answer, "\"Id\":\"" + id + "\"[^}]*\"FileScope\":\"?(\\w+)").Groups[1].Value;
                // A link to the removal (a GET) removes nothing; the page's script posts it.
                await Portal.Client.GetAsync(screen + "/RemoveAnnouncement?fileId=" + id + "&fileScope=" + scope);
                Assert.Contains("voicemailId=" + id + "\">", await Portal.Client.GetStringAsync(screen));
                var removed = await Post(screen + "/RemoveAnnouncement", new Dictionary<string, string> { ["fileId"] = id, ["fileScope"] = scope });
                Assert.True(removed.Contains("\"Success\":true") && !removed.Contains(name), answer + removed + Refused);
            }
        }

        /// <summary>
        /// A greeting a user uploads on call forwarding is the user's own: listed with its delete,
        /// not among the provider's global announcements, and removed by the user.
        /// </summary>
        [Fact]
        public async Task UsersOwnGreetingListedAsTheirsAndRemovedByThem()
        {
            await SignIn(stack.Cds.Settings.UserLogin, stack.Cds.Settings.UserPassword);
            var answer = await UploadAnnouncement(await Portal.Client.GetStringAsync("CallForwarding"), "own-greeting.wav", Wav());
            var id = Regex.Match(answer, "\"Id\":\"([^\"]+)\",\"Name\":\"own-greeting.wav\"").Groups[1].Value;
            Assert.True(id != "", answer + Refused);
            var page = await Portal.Client.GetStringAsync("CallForwarding");
            Assert.True(page.Contains("removeAnnouncement('" + id + "', 'User')"), answer + page);
            await SignIn(stack.Cds.Settings.ProviderLogin, stack.Cds.Settings.ProviderPassword);
            Assert.DoesNotContain("own-greeting.wav", await Portal.Client.GetStringAsync("SystemSettings"));
            await SignIn(stack.Cds.Settings.UserLogin, stack.Cds.Settings.UserPassword);
            var removed = await Post("CallForwarding/RemoveAnnouncement", new Dictionary<string, string> { ["fileId"] = id, ["fileScope"] = "User" });
            Assert.True(removed.Contains("\"Success\":true") && !removed.Contains("own-greeting.wav"), removed + Refused);
        }

        /// <summary>
        /// A call in progress is listed on the service-health overview and disconnected through
        /// its button, a logged-in device is listed; the health refresh has the services reload and
        /// shows their confirmation.
        /// </summary>
        [Fact]
        public async Task ActiveCallDisconnectedAndHealthRefreshed()
        {
            lock (stack.Cds.Store.ActiveCalls)
                stack.Cds.Store.ActiveCalls.Add(new TorveRia.WSAdminFacade.TActiveCallEnum.TActiveCallEntry { m_CallID = 4711, m_OriginationName = "Alice", m_OriginationNumber = "201", m_DestinationNumber = "+4940999", m_Start = DateTime.Now });
            await SignIn(stack.Cds.Settings.ProviderLogin, stack.Cds.Settings.ProviderPassword);
            var page = await Portal.Client.GetStringAsync("MaintenanceOverviews");
            var calls = await Post(ScriptUrl(page, "portalGrid(\"active-calls\", "));
            Assert.True(calls.Contains("\"OriginationName\":\"Alice\""), page + calls + Refused);
            var disconnect = Regex.Match(page, "portalPost\\(\"/?([^\"]+)\", \\{ id: id \\}").Groups[1].Value;
            await Post(disconnect, new Dictionary<string, string> { ["id"] = "4711" });
            Assert.DoesNotContain("Alice", await Post(ScriptUrl(page, "portalGrid(\"active-calls\", ")));
            Assert.Empty(stack.Cds.Store.ActiveCalls.Where(c => c.m_CallID == 4711));
            // A call no longer in progress is not reported as ended.
            Assert.NotEqual("\"OK\"", await Post(disconnect, new Dictionary<string, string> { ["id"] = "4711" }));
            lock (stack.Cds.Store.ActiveDevices)
                stack.Cds.Store.ActiveDevices.Add(new IpPbx.Configuration.Model.Info.UserDeviceInfo { UserId = UserId(), UserName = "User", DeviceName = "Desk 7", IpAddress = "10.0.0.7", LoginTime = DateTime.UtcNow });
            var devices = await Post(ScriptUrl(page, "portalGrid(\"active-devices\", "));
            Assert.True(devices.Contains("\"DeviceName\":\"Desk 7\""), devices + Refused);

            var refreshed = await Post(ScriptUrl(page, "id=\"refresh-service-health\" onclick=\"portalPost("));
            Assert.True(refreshed.Contains("\"Success\":true"), refreshed + Refused);
            Assert.Matches("<td>ConfigDataStore</td><td>[^<]+</td><td>True</td>", await Portal.Client.GetStringAsync("MaintenanceOverviews"));
        }

        /// <summary>
        /// The licence actions run up to the licence, which the stand-in refuses, and show
        /// the refusal: a user's feature profile change, and a user add-on feature's users saved
        /// from its popup (opened with the feature's users); the licensing alerts are read anew.
        /// </summary>
        [Fact]
        public async Task LicenceActionsRunUpToTheRefusalAndShowIt()
        {
            var profiles = stack.Cds.Store.Item("CDS/FeatureProfiles", new List<TorveRia.WSFeatureProfile.TFeatureProfileEnum.TFeatureProfileEntry>());
            profiles.Add(new TorveRia.WSFeatureProfile.TFeatureProfileEnum.TFeatureProfileEntry { m_FeatureProfileID = 71, m_Name = "Basic", m_DisplayName = "Basic" });
            profiles.Add(new TorveRia.WSFeatureProfile.TFeatureProfileEnum.TFeatureProfileEntry { m_FeatureProfileID = 72, m_Name = "Premium", m_DisplayName = "Premium" });
            stack.Cds.Store.SetItem("CDS/FeatureProfiles", profiles);
            var frank = stack.Cds.Store.Users.Save(new TorveRia.WSUser.TUserEnum.TUserEntry { m_Name = "Frank", m_FeatureProfileID = 71 }).m_UserID;
            await SignIn(stack.Cds.Settings.AdminLogin, stack.Cds.Settings.AdminPassword);
            var page = await Portal.Client.GetStringAsync("Licensing");
            var change = FormById(page, "change-user-profile-form");
            Assert.True(change.Contains("name=\"UserIds\" value=\"" + frank + "\"") && change.Contains(">Premium</option>"), page + Refused);
            var answer = await Post(ActionOf(change), new Dictionary<string, string> { ["FeatureProfileId"] = "72", ["FeatureProfileName"] = "Premium", ["UserIds"] = frank.ToString() });
            Assert.True(answer.Contains("\"Success\":false"), answer + Refused);
            Assert.Contains("PUT /ippbx/api/v1.0/tenant/featureprofiles/72/users 400", Refused);
            Assert.Equal(71, stack.Cds.Store.Users.Get(frank).m_FeatureProfileID);

            var feature = Guid.NewGuid().ToString();
            var popup = await Portal.Client.GetStringAsync("Licensing/DisplayLicensingPopup?Id=" + feature + "&DisplayName=CTI&licenseType=UserAddOnFeature");
            Assert.True(popup.Contains("id=\"edit-licensing-form\"") && popup.Contains("name=\"AssignedUserIds\" value=\"" + frank + "\" />"), popup + Refused);
            var form = FormAsServed(popup);
            form["AssignedUserIds"] = frank.ToString();
            answer = await Post("Licensing/EditLicensingPopup", form);
            Assert.True(answer.Contains("\"Success\":false"), answer + Refused);
            Assert.Contains("PUT /ippbx/api/v1.0/tenant/addonfeatures/" + feature + "/users 400", Refused);
            Assert.True((await Portal.Client.GetAsync("Licensing/UpdateLicensingAlerts")).IsSuccessStatusCode);
        }

        /// <summary>
        /// The call detail records page's database connection test: a connection string the
        /// server can't connect with (no database answers at that address) is answered as such.
        /// </summary>
        [Fact]
        public async Task CdrDatabaseConnectionTestAnswersTheServersCheck()
        {
            await SignIn(stack.Cds.Settings.ProviderLogin, stack.Cds.Settings.ProviderPassword);
            var page = await Portal.Client.GetStringAsync("CallDetailRecords");
            var answer = await Post(ScriptUrl(page, "id=\"test-database-connection\" onclick=\"portalPost("), new Dictionary<string, string> { ["connectionString"] = "Server=127.0.0.1," + PortalServer.FreePort() + ";Connect Timeout=2" });
            Assert.True(answer.Contains("\"Success\":true,\"Message\":null,\"Data\":false"), page + answer + Refused);
        }

        /// <summary>
        /// The call detail records page's export, download and delete of a month, with the server's
        /// record files in the folder the page stores (put there by hand, as the server would write
        /// them): the export is the month's files as one file, which the download serves; the delete
        /// removes them, not the other month's, and a second delete finds none. A month without files
        /// has no export.
        /// </summary>
        [Fact]
        public async Task CdrMonthExportedDownloadedAndDeleted()
        {
            var folder = Path.Combine(Path.GetTempPath(), "cdr-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "cdr2026-03-01.csv"), "1;201;202\n");
            File.WriteAllText(Path.Combine(folder, "cdr2026-03-02.csv"), "2;202;201\n");
            File.WriteAllText(Path.Combine(folder, "cdr2026-04-01.csv"), "3;201;203\n");
            await SignIn(stack.Cds.Settings.ProviderLogin, stack.Cds.Settings.ProviderPassword);
            var page = await Page("CallDetailRecords");
            // The folder, a full path of the server's machine, passes the field's check, which the browser asks before it posts.
            var check = Attr(Regex.Match(page, "<input[^>]*name=\"FilePath\"[^>]*>").Value, "data-val-remote-url=\"/([^\"]+)\"");
            Assert.Equal("true", await Page(check + "?FilePath=" + System.Net.WebUtility.UrlEncode(folder)));
            var form = FormAsServed(FormById(page, "cdr-form"));
            form["EnableCdr"] = "true"; form["StorageType"] = "TextFile"; form["FilePath"] = folder; form["FileName"] = "cdr.txt";
            var answer = await Post(ActionOf(FormById(page, "cdr-form")), form, page);
            Assert.True(answer.Contains("\"Success\":true"), answer + Refused);

            var export = ActionOf(FormById(page, "cdr-export-form"));
            Assert.Contains("Cdr export export failed", await Portal.Client.GetStringAsync(export + "?Year=2026&Month=5"));
            answer = await Portal.Client.GetStringAsync(export + "?Year=2026&Month=3");
            var file = Regex.Match(answer, "\"fileGuid\":\"(\\w+)\",\"fileName\":\"cdr2026-03.csv\"");
            Assert.True(file.Success, answer + Refused);
            var download = await Portal.Client.GetAsync(ScriptUrl(page, "window.location = ") + file.Groups[1].Value + "&fileName=cdr2026-03.csv");
            Assert.Equal("text/csv", download.Content.Headers.ContentType.MediaType);
            Assert.Equal("1;201;202\n2;202;201\n", await download.Content.ReadAsStringAsync());

            var month = new Dictionary<string, string> { ["Year"] = "2026", ["Month"] = "3" };
            answer = await Post(ActionOf(FormById(page, "cdr-delete-form")), month, page);
            Assert.True(answer.Contains("\"Success\":true,\"Message\":\"Cdr export delete success\""), answer + Refused);
            Assert.Equal(new[] { "cdr2026-04-01.csv" }, Directory.GetFiles(folder).Select(Path.GetFileName));
            Assert.Contains("Cdr export delete no records deleted", await Post(ActionOf(FormById(page, "cdr-delete-form")), month, page));
            Directory.Delete(folder, true);
        }
    }
}
