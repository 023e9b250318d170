using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using CdsServer;
using Xunit;

namespace Portal.Tests
{
    /// <summary>The jobs against the real REST API and the configuration server stand-in.</summary>
    [Collection(RealStackCollection.Name)]
    public partial class RealJobsTests
    {
        private readonly RealStack stack;

        public RealJobsTests(RealStack stack)
        {
            this.stack = stack;
        }

        private PortalServer Portal => stack.Portal;

        private static string Menu(string page) => Regex.Match(page, "<nav id=\"menu\">(.*?)</nav>", RegexOptions.Singleline).Groups[1].Value;

        /// <summary>
        /// A wrong password shows the error; the tenant administrator signs in to the
        /// home page with the server's counts and the admin menu, a plain user sees only the user
        /// screens, not the user the administrator had selected in this browser session; logging off
        /// leads back to the login page, also when the portal finds no management session.
        /// </summary>
        [Fact]
        public async Task LoginHomeMenuByRoleAndLogOff()
        {
            Assert.Contains("Form validation invalid credentials", await SignIn(stack.Cds.Settings.AdminLogin, "wrong"));
            var home = await SignIn(stack.Cds.Settings.AdminLogin, stack.Cds.Settings.AdminPassword);
            Assert.True(Menu(home).Contains("href=\"/Groups\""), home);
            Assert.Contains("href=\"/Users\"", Menu(home));
            Assert.Contains("name=\"Body.Username\"", await Portal.Client.GetStringAsync("Account/LogOff"));

            var user = Menu(await Login(stack.Cds.Settings.UserLogin, stack.Cds.Settings.UserPassword));
            Assert.Contains("href=\"/CallForwarding\"", user);
            Assert.DoesNotContain("href=\"/Groups\"", user);
            Assert.DoesNotContain(stack.Cds.Settings.AdminLogin, user);
            await Portal.Client.GetStringAsync("Account/LogOff");

            // A log off that finds no management session (the server refuses its token) signs out too.
            await SignIn(stack.Cds.Settings.AdminLogin, stack.Cds.Settings.AdminPassword);
            var key = stack.Cds.Settings.TokenKey;
            stack.Cds.Settings.TokenKey = "another key";
            await Portal.Client.GetAsync("Account/LogOff");
            stack.Cds.Settings.TokenKey = key;
            Assert.Contains("name=\"Body.Username\"", await Portal.Client.GetStringAsync(""));
        }

        /// <summary>Posts the login form with its anti-forgery token; the page the portal answers with.</summary>
        private async Task<string> Login(string user, string password)
        {
            var page = await Portal.Client.GetStringAsync("Account/Login");
            return await Post("Account/Login", new Dictionary<string, string> { ["Body.Username"] = user, ["Body.Password"] = password }, page);
        }

        /// <summary>Signs in anew (the tests share the portal and its cookies).</summary>
        private async Task<string> SignIn(string login, string password)
        {
            await Portal.Client.GetAsync("Account/LogOff");
            return await Login(login, password);
        }

        private string Refused => string.Join("\n", stack.Refused);

        private async Task<string> Post(string action, Dictionary<string, string> form = null, string tokenFrom = null)
        {
            form = form ?? new Dictionary<string, string>();
            if (tokenFrom != null)
                form["__RequestVerificationToken"] = Token(tokenFrom);
            return await (await Portal.Client.PostAsync(action, new FormUrlEncodedContent(form))).Content.ReadAsStringAsync();
        }

        /// <summary>
        /// The users grid lists the server's users; the create popup marks the required display
        /// name (the browser shows its message when it is empty); a user created, edited and deleted
        /// through the forms is stored, renamed and gone again. (As the service provider's
        /// administrator: the popups read the system settings, which the API serves to that role only.)
        /// </summary>
        [Fact]
        public async Task UsersListCreateEditDelete()
        {
            await SignIn(stack.Cds.Settings.ProviderLogin, stack.Cds.Settings.ProviderPassword);
            Assert.True((await Post("Users/GetUsers")).Contains("\"Name\":\"Administrator\""), Refused);
            var popup = await Portal.Client.GetStringAsync("Users/CreateUserPopup");
            Assert.True(popup.Contains("data-val-required=\"Common validation required\""), popup + Refused);
            Assert.Contains("data-valmsg-for=\"DisplayName\"", popup);
            var created = await Post("Users/CreateUser", new Dictionary<string, string> { ["DisplayName"] = "Carol", ["InternalNumber"] = "301", ["IpPbxLoginCredentials.Login"] = "carol", ["VelvodexPhoneCredentials.VoiceCodecQuality"] = "PreferQualityInclHD", ["SipCredentials.AuthenticationMode"] = "Never" }, popup);
            Assert.True(created.Contains("\"Success\":true"), created + Refused);
            var id = Regex.Match(await Post("Users/GetUsers"), "\"Id\":(\\d+),[^}]*\"Name\":\"Carol\"").Groups[1].Value;
            await Post("Users/SelectUser?id=" + id + "&name=Carol");
            var edit = await Portal.Client.GetStringAsync("Users/EditUser");
            var edited = await Post("Users/EditUser", new Dictionary<string, string> { ["Id"] = id, ["DisplayName"] = "Caroline", ["IpPbxLoginCredentials.Login"] = "carol", ["SipCredentials.AuthenticationMode"] = Regex.Match(edit, "name=\"SipCredentials.AuthenticationMode\" type=\"hidden\" value=\"(\\w+)\"").Groups[1].Value }, edit);
            Assert.True(edited.Contains("\"Success\":true"), edited + Refused);
            Assert.Contains("\"Name\":\"Caroline\"", await Post("Users/GetUsers"));
            Assert.Contains("\"Success\":true", await Post("Users/DeleteUser", new Dictionary<string, string> { ["id"] = id }, edit));
            Assert.DoesNotContain("Caroline", await Post("Users/GetUsers"));
        }

        /// <summary>
        /// The groups and locations grids list the server's groups and locations and one of
        /// each created through the popups' forms.
        /// </summary>
        [Fact]
        public async Task GroupsAndLocationsListAndCreate()
        {
            await SignIn(stack.Cds.Settings.AdminLogin, stack.Cds.Settings.AdminPassword);
            var popup = await Portal.Client.GetStringAsync("Groups/CreateGroupPopup");
            var answer = await Post("Groups/CreateGroup", new Dictionary<string, string> { ["Name"] = "Marketing", ["InternalNumber"] = "310", ["CallingType"] = "DeliveryType_Parallel" }, popup);
            Assert.True(answer.Contains("\"Success\":true"), popup + answer + Refused);
            Assert.Contains("Marketing", await Post("Groups/GetGroups"));

            popup = await Portal.Client.GetStringAsync("Locations/CreateLocationPopup");
            answer = await Post("Locations/CreateLocation", new Dictionary<string, string>
            {
                ["Name"] = "Hamburg", ["CountryCode"] = "49", ["AreaCode"] = "40", ["InternationalCallPrefix"] = "00", ["LongDistCallPrefix"] = "0", ["PublicAccessPrefix"] = "0", ["TimeZoneID"] = "Europe/Berlin",
            }, popup);
            Assert.True(answer.Contains("\"Success\":true"), popup + answer + Refused);
            Assert.Contains("Hamburg", await Post("Locations/GetLocations"));
            // A location without a name is not created, and the form says so.
            Assert.Contains("\"Success\":false", await Post("Locations/CreateLocation", new Dictionary<string, string> { ["Name"] = "" }, popup));
        }

        /// <summary>
        /// A group's edit (description and member changed, then its signal relations)
        /// and a location's edit (time zone) saved through the edit pages' forms as served are read back.
        /// </summary>
        [Fact]
        public async Task GroupAndLocationEditSavedAndReadBack()
        {
            var member = new TorveRia.WSGroup.TMembershipEnum.TMembershipEntry { m_UserID = UserId() };
            var group = stack.Cds.Store.Groups.Save(new TorveRia.WSGroup.TGroupEnum.TGroupEntry { m_Name = "Support", m_TMembershipEnum = new TorveRia.WSGroup.TMembershipEnum { MembershipEntries = new[] { member } } });
            await SignIn(stack.Cds.Settings.AdminLogin, stack.Cds.Settings.AdminPassword);
            string Form(string page, string id) => Regex.Match(page, "<form[^>]*id=\"" + id + "\".*?</form>", RegexOptions.Singleline).Value;

            var edit = await Portal.Client.GetStringAsync("Groups/EditGroup/" + group.m_GroupID);
            var form = FormAsServed(Form(edit, "edit-group-form"));
            form["Description"] = "Second level";
            var admin = stack.Cds.Store.FindAccount(stack.Cds.Settings.AdminLogin).UserId;
            form["AssignedUserIds"] = admin.ToString();
            var saved = await Post("Groups/EditGroup", form);
            Assert.True(saved.Contains("\"Success\":true"), edit + saved + Refused);
            form = FormAsServed(Form(edit, "group-relationships-form"));
            form["GroupRelationships.CallSignaling"] = "true";
            saved = await Post("Groups/EditGroup", form);
            Assert.True(saved.Contains("\"Success\":true"), saved + Refused);
            edit = await Portal.Client.GetStringAsync("Groups/EditGroup/" + group.m_GroupID);
            Assert.True(edit.Contains("name=\"Description\" value=\"Second level\"") && edit.Contains("value=\"" + admin + "\" checked=\"checked\"") && !edit.Contains("value=\"" + UserId() + "\" checked"), edit);
            Assert.Contains("checked=\"checked\" id=\"GroupRelationships_CallSignaling\"", edit);

            form = FormAsServed(await Portal.Client.GetStringAsync("Locations/CreateLocationPopup"));
            foreach (var field in new Dictionary<string, string> { ["Name"] = "Kiel", ["CountryCode"] = "49", ["AreaCode"] = "431", ["InternationalCallPrefix"] = "00", ["LongDistCallPrefix"] = "0", ["PublicAccessPrefix"] = "0", ["TimeZoneID"] = "Etc/UTC" })
                form[field.Key] = field.Value;
            Assert.Contains("\"Success\":true", await Post("Locations/CreateLocation", form));
            var location = stack.Cds.Store.Locations.Where(l => l.m_Name == "Kiel").Single().m_LocationID;
            foreach (var zone in new[] { "Europe/Berlin", "America/New_York" })
            {
                edit = await Portal.Client.GetStringAsync("Locations/EditLocation/" + location);
                form = FormAsServed(Form(edit, "edit-location-form"));
                form["TimeZoneID"] = zone;
                saved = await Post("Locations/EditLocation", form);
                Assert.True(saved.Contains("\"success\":true"), edit + saved + Refused);
                var shown = FormScript(edit, saved);
                Assert.True(shown[0] == "message success" && shown[1].Contains("Kiel") && shown[2].Contains("Kiel"), string.Join(" | ", shown));
                Assert.Matches("name=\"TimeZoneID\" type=\"text\" value=\"" + zone + "\"", await Portal.Client.GetStringAsync("Locations/EditLocation/" + location));
            }
        }

        /// <summary>
        /// The desk phones grid and the DECT systems grid show the server's data; a desk phone
        /// (by MAC address) and a DECT handset (by IPEI) created through the popups' forms are listed.
        /// </summary>
        [Fact]
        public async Task DeskPhonesAndDectListAndCreate()
        {
            await SignIn(stack.Cds.Settings.ProviderLogin, stack.Cds.Settings.ProviderPassword);
            var system = stack.Cds.Store.DectSystems.Save(new IpPbx.Configuration.Model.Entities.DectSystem { Name = "Office DECT", Type = "S1" });
            Assert.True((await Post("DectDevices/GetDectSystems")).Contains("Office DECT"), Refused);

            var popup = await Portal.Client.GetStringAsync("DeskPhones/CreateDeskPhonePopup?userId=1");
            var created = await Post("DeskPhones/CreateDeskPhone", new Dictionary<string, string> { ["UserId"] = "1", ["MacAddress"] = "00:11:22:33:44:55" }, popup);
            Assert.True(created.Contains("\"Success\":true"), popup + created + Refused);
            Assert.Contains("00:11:22:33:44:55", await Post("DeskPhones/GetDeskPhones"));

            popup = await Portal.Client.GetStringAsync("DectHandsets/CreateDectHandsetPopup?userId=1");
            created = await Post("DectHandsets/CreateDectHandset", new Dictionary<string, string> { ["UserId"] = "1", ["HandsetIpei"] = "12345 1234568 6", ["DectSystemId"] = system.DectSystemId.ToString() }, popup);
            Assert.True(created.Contains("\"Success\":true"), popup + created + Refused);
            var handsets = await Post("DectHandsets/GetAssignedDectHandsets");
            Assert.True(handsets.Contains("12345"), handsets + Refused);
        }

        /// <summary>
        /// For the service provider's administrator (the API serves the system settings to
        /// that role only) the trunks grid, the system settings page and the service-health overview
        /// show the server's data, and a setting saved through the page's form is read back.
        /// </summary>
        [Fact]
        public async Task TrunksAndSystemSettingsShowAndSave()
        {
            await SignIn(stack.Cds.Settings.ProviderLogin, stack.Cds.Settings.ProviderPassword);
            var trunks = await Post("Trunks/GetTrunks");
            Assert.True(trunks.Contains("\"Data\":["), trunks + Refused);
            var answer = await Portal.Client.GetAsync("SystemSettings");
            var page = await answer.Content.ReadAsStringAsync();
            Assert.True(answer.IsSuccessStatusCode, page + Refused);
            Assert.True(page.Contains("name=\"LoginSettings.MaxLoginAttempts\""), page + Refused);
            var saved = await Post("SystemSettings/SaveSystemSettings", new Dictionary<string, string> { ["LoginSettings.LockUserAfterFailedLogin"] = "true", ["LoginSettings.MaxLoginAttempts"] = "3" }, page);
            Assert.True(saved.Contains("\"Success\":true"), saved + Refused);
            page = await Portal.Client.GetStringAsync("SystemSettings");
            Assert.True(Regex.IsMatch(page, "<input[^>]*name=\"LoginSettings.MaxLoginAttempts\"[^>]*value=\"3\""), string.Join("\n", Regex.Matches(page, "<input[^>]*MaxLoginAttempts[^>]*>").Cast<Match>().Select(m => m.Value)) + Refused);
            stack.Cds.Store.Devices.Save(new IpPbx.Configuration.Model.Info.DcfDeviceInfo { PhoneID = "health", CurrentFirmwareVersion = "4.2.1" });
            var health = await Portal.Client.GetStringAsync("MaintenanceOverviews");
            Assert.True(health.Contains("4.2.1") && health.Contains("No Registration"), health + Refused);
            Assert.Contains("<td>Login REST</td><td>True</td>", health);
        }

        /// <summary>
        /// The plain user's numbers, call forwarding and personal phonebook show the server's
        /// data, and the phonebook's CSV export downloads the entries.
        /// </summary>
        [Fact]
        public async Task UserNumbersForwardingAndPhonebookWithCsvExport()
        {
            var user = stack.Cds.Store.FindAccount(stack.Cds.Settings.UserLogin).UserId;
            stack.Cds.Store.PhonebookEntries.Save(new TorveRia.WSUserPhoneBook.TUserPhoneBookEnum.TUserPhoneBookEntry { m_UserID = user, m_Name = "Carol", m_Number = "+4930555" });
            await SignIn(stack.Cds.Settings.UserLogin, stack.Cds.Settings.UserPassword);
            var numbersPage = await Portal.Client.GetStringAsync("UserNumbers");
            Assert.True(numbersPage.Contains("id=\"numbers\""), numbersPage + Refused);
            var numbers = await Post("UserNumbers/GetNumbers?id=" + user + "&numberType=Voice");
            Assert.True(numbers.Contains("\"Data\":["), numbers + Refused);
            var forwarding = await Portal.Client.GetStringAsync("CallForwarding");
            Assert.True(forwarding.Contains("Unconditional"), forwarding + Refused);
            var entries = await Post("PersonalPhonebook/GetPersonalPhonebookEntries");
            Assert.True(entries.Contains("Carol"), entries + Refused);
            var page = await Portal.Client.GetStringAsync("PersonalPhonebook");
            var export = await Post("PersonalPhonebookExport/Export", new Dictionary<string, string> { ["includeHeaders"] = "true" }, page);
            var guid = Regex.Match(export, "\"FileGuid\":\"([^\"]+)\"").Groups[1].Value;
            Assert.True(guid != "", export + Refused);
            var csv = await Portal.Client.GetStringAsync("PersonalPhonebookExport/DownloadFile?fileGuid=" + guid + "&fileName=phonebook.csv");
            Assert.Contains("Carol", csv);
        }

        /// <summary>
        /// A user whose password has expired gets the change form at login; the new password
        /// is stored and the portal then signs in with it.
        /// </summary>
        [Fact]
        public async Task ChangePasswordThenSignsInWithTheNewOne()
        {
            var account = stack.Cds.Store.FindAccount(stack.Cds.Settings.UserLogin);
            account.PasswordExpired = true;
            var user = stack.Cds.Store.Users.Get(account.UserId);
            user.m_PasswordPolicyEnabled = 1;
            stack.Cds.Store.Users.Save(user);
            var form = await SignIn(account.Login, account.Password);
            Assert.True(form.Contains("name=\"Body.ChangePassword\""), form + Refused);
            var old = account.Password;
            var answer = await Post("Account/ChangePassword", new Dictionary<string, string>
            {
                ["Body.LoginData.Username"] = account.Login, ["Body.LoginData.Password"] = old, ["Body.ChangePassword"] = "Secret-123", ["Body.ChangePasswordRepeat"] = "Secret-123",
            }, form);
            Assert.True(answer.Contains("\"Success\":true"), answer + Refused);
            Assert.Equal("Secret-123", account.Password);
            Assert.Contains("href=\"/CallForwarding\"", await Portal.Client.GetStringAsync("Home/Index"));
            account.Password = old;
        }
            // The screens of the menus and the licensing screen.

        /// <summary>The anti-forgery token of a served page.</summary>
        private static string Token(string page) => Regex.Match(page, "name=\"__RequestVerificationToken\" type=\"hidden\" value=\"([^\"]+)\"").Groups[1].Value;

        /// <summary>Posts fields of which a name may repeat (an array), with the page's anti-forgery token.</summary>
        private async Task<string> PostFields(string action, string tokenFrom, params (string Name, string Value)[] fields)
        {
            var form = fields.Select(f => new KeyValuePair<string, string>(f.Name, f.Value)).Append(new KeyValuePair<string, string>("__RequestVerificationToken", Token(tokenFrom)));
            return await (await Portal.Client.PostAsync(action, new FormUrlEncodedContent(form))).Content.ReadAsStringAsync();
        }

        /// <summary>A page the portal serves, its error shown when it fails.</summary>
        private async Task<string> Page(string url)
        {
            var answer = await Portal.Client.GetAsync(url);
            var text = await answer.Content.ReadAsStringAsync();
            Assert.True(answer.IsSuccessStatusCode, url + "\n" + text + Refused);
            return text;
        }

        /// <summary>The form of that id in a served page.</summary>
        private static string FormById(string page, string id) => Regex.Match(page, "<form[^>]*id=\"" + id + "\".*?</form>", RegexOptions.Singleline).Value;

        /// <summary>The fields a browser posts from a served form: named inputs (checked boxes only), each select's chosen option.</summary>
        private static Dictionary<string, string> FormAsServed(string html)
        {
            var form = new Dictionary<string, string>();
            foreach (Match input in Regex.Matches(html, "<input[^>]*>"))
            {
                string Attribute(string name) => Regex.Match(input.Value, "\\s" + name + "=\"([^\"]*)\"").Groups[1].Value;
                var type = Attribute("type");
                if (Attribute("name") != "" && !form.ContainsKey(Attribute("name")) && ((type != "checkbox" && type != "radio") || input.Value.Contains("checked")))
                    form[Attribute("name")] = System.Net.WebUtility.HtmlDecode(Attribute("value"));
            }
            foreach (Match select in Regex.Matches(html, "<select[^>]*name=\"([^\"]+)\"[^>]*>(.*?)</select>", RegexOptions.Singleline))
            {
                // An option without a value attribute posts its text.
                var option = Regex.Match(select.Groups[2].Value, "<option[^>]*selected[^>]*value=\"([^\"]*)\"|<option[^>]*value=\"([^\"]*)\"[^>]*selected|<option selected=\"selected\">([^<]*)<");
                option = option.Success ? option : Regex.Match(select.Groups[2].Value, "<option[^>]*value=\"([^\"]*)\"");
                form[select.Groups[1].Value] = option.Groups[1].Value + option.Groups[2].Value + option.Groups[3].Value;
            }
            return form;
        }

        /// <summary>
        /// The tenant administrator opens what the menu offers (system settings,
        /// service health) and creates a user and a location from the popups' forms as served.
        /// </summary>
        [Fact]
        public async Task TenantAdministratorOpensSettingsAndCreatesUserAndLocationAsServed()
        {
            var home = await SignIn(stack.Cds.Settings.AdminLogin, stack.Cds.Settings.AdminPassword);
            Assert.Contains("href=\"/SystemSettings\"", Menu(home));
            var settings = await Portal.Client.GetAsync("SystemSettings");
            Assert.True(settings.IsSuccessStatusCode, await settings.Content.ReadAsStringAsync() + Refused);
            var health = await Portal.Client.GetAsync("MaintenanceOverviews");
            Assert.True(health.IsSuccessStatusCode, await health.Content.ReadAsStringAsync() + Refused);

            var popup = await Portal.Client.GetStringAsync("Users/CreateUserPopup");
            var form = FormAsServed(popup);
            form["DisplayName"] = "Dora";
            var created = await Post("Users/CreateUser", form);
            Assert.True(created.Contains("\"Success\":true"), created + Refused);
            Assert.Contains("\"Name\":\"Dora\"", await Post("Users/GetUsers"));

            popup = await Portal.Client.GetStringAsync("Locations/CreateLocationPopup");
            form = FormAsServed(popup);
            foreach (var field in new Dictionary<string, string> { ["Name"] = "Bremen", ["CountryCode"] = "49", ["AreaCode"] = "421", ["InternationalCallPrefix"] = "00", ["LongDistCallPrefix"] = "0", ["PublicAccessPrefix"] = "0" })
                form[field.Key] = field.Value;
            var answer = await Post("Locations/CreateLocation", form);
            Assert.True(answer.Contains("\"Success\":true") && stack.Cds.Store.Locations.Where(l => l.m_Name == "Bremen").Length == 1, answer + Refused);
        }

        /// <summary>
        /// The plain user opens the own user screens and saves call forwarding,
        /// edits a personal phonebook entry, and a password change whose repeat differs is refused.
        /// </summary>
        [Fact]
        public async Task UserOwnScreensPhonebookEditAndPasswordRepeat()
        {
            var account = stack.Cds.Store.FindAccount(stack.Cds.Settings.UserLogin);
            var entry = stack.Cds.Store.PhonebookEntries.Save(new TorveRia.WSUserPhoneBook.TUserPhoneBookEnum.TUserPhoneBookEntry { m_UserID = account.UserId, m_Name = "Erin", m_Number = "+4940111" });
            await SignIn(account.Login, account.Password);
            foreach (var screen in new[] { "Users", "Users/EditUser" })
            {
                var page = await Portal.Client.GetAsync(screen);
                Assert.True(page.IsSuccessStatusCode, screen + await page.Content.ReadAsStringAsync() + Refused);
            }
            var forwarding = await Portal.Client.GetStringAsync("CallForwarding");
            var saved = await Post("CallForwarding/SaveCallForwardingSettings", FormAsServed(forwarding));
            Assert.True(saved.Contains("\"Success\":true"), saved + Refused);

            var popup = await Portal.Client.GetStringAsync("PersonalPhonebook/DisplayPhonebookEntryDialog?id=" + entry.m_EntryID);
            var form = FormAsServed(popup);
            form["Name"] = "Erin Meyer";
            var edited = await Post("PersonalPhonebook/SavePersonalPhonebookEntry", form);
            Assert.True(edited.Contains("\"Success\":true"), edited + Refused);
            Assert.Equal("Erin Meyer", stack.Cds.Store.PhonebookEntries.Get(entry.m_EntryID).m_Name);

            var refused = await Post("Account/ChangePassword", new Dictionary<string, string>
            {
                ["Body.LoginData.Username"] = account.Login, ["Body.LoginData.Password"] = account.Password, ["Body.ChangePassword"] = "Secret-123", ["Body.ChangePasswordRepeat"] = "Secret-124",
            }, popup);
            Assert.True(refused.Contains("\"Success\":false"), refused);
            Assert.NotEqual("Secret-123", account.Password);
        }

        /// <summary>
        /// A DECT base station created from its popup as served is listed as one,
        /// a handset created (its IPEI entered in hex form) shows in the DECT screen's grid, and a
        /// desk phone and the handset are deleted through the grids' buttons (by the MAC address and the IPEI they show).
        /// </summary>
        [Fact]
        public async Task DectBaseStationAndHandsetListedAndPhonesDeleted()
        {
            await SignIn(stack.Cds.Settings.AdminLogin, stack.Cds.Settings.AdminPassword);
            var system = stack.Cds.Store.DectSystems.Save(new IpPbx.Configuration.Model.Entities.DectSystem { Name = "Hall DECT", Type = "S1" });
            var popup = await Portal.Client.GetStringAsync("DectDevices/CreateDectBaseStationPopup");
            var form = FormAsServed(popup);
            form["Name"] = "Hall base";
            form["MacAddress"] = "00:11:22:33:44:66";
            form["DectSystemId"] = system.DectSystemId.ToString();
            var created = await Post("DectDevices/CreateDectBaseStation", form);
            Assert.True(created.Contains("\"Success\":true"), created + Refused);
            Assert.Contains("Hall base", await Post("DectDevices/GetDectBaseStations"));

            popup = await Portal.Client.GetStringAsync("DectHandsets/CreateDectHandsetPopup?userId=" + UserId());
            created = await Post("DectHandsets/CreateDectHandset", new Dictionary<string, string> { ["UserId"] = UserId().ToString(), ["HandsetIpei"] = "0143646190", ["DectSystemId"] = system.DectSystemId.ToString() }, popup);
            Assert.True(created.Contains("\"Success\":true"), created + Refused);
            stack.Cds.Store.Devices.Save(new IpPbx.Configuration.Model.Info.DcfDeviceInfo { UserId = UserId(), DcfDeviceType = IpPbx.Configuration.Model.Entities.DcfDeviceType.DeskPhone, MacAddress = "00:11:22:33:44:77" });
            var page = await Portal.Client.GetStringAsync("DectDevices");
            var read = Regex.Match(page, "portalGrid\\(\"assigned-dect-handsets\", \"([^\"]+)\"").Groups[1].Value;
            var handsets = await Post(System.Net.WebUtility.HtmlDecode(read).TrimStart('/'));
            Assert.True(handsets.Contains("05174 0287120 3"), read + handsets + Refused);
            var deleted = await Post("DectHandsets/DeleteDectHandset", new Dictionary<string, string> { ["id"] = "05174 0287120 3" });
            Assert.True(deleted.Contains("\"Success\":true"), deleted + Refused);
            // The desk phones grid's delete button posts this field of the phone's row.
            var field = Regex.Match(await Portal.Client.GetStringAsync("DeskPhones"), "id: '\" \\+ phone\\.(\\w+)").Groups[1].Value;
            var row = Regex.Match(await Post("DeskPhones/GetDeskPhones"), "\\{[^{}]*\"00:11:22:33:44:77\"[^{}]*\\}").Value;
            deleted = await Post("DeskPhones/DeleteDeskPhone", new Dictionary<string, string> { ["id"] = Regex.Match(row, "\"" + field + "\":\"([^\"]*)\"").Groups[1].Value }, page);
            Assert.True(deleted.Contains("\"Success\":true"), deleted + Refused);
            Assert.Empty(stack.Cds.Store.Devices.Where(d => d.Ipei == "05174 0287120 3" || d.MacAddress == "00:11:22:33:44:77"));
        }

        /// <summary>
        /// The tenant administrator's menu offers the licences screen (the installation type read at
        /// sign-in), which shows the installation unlicensed; its activation request is refused.
        /// </summary>
        [Fact]
        public async Task LicensesScreenUnlicensedAndActivationRefused()
        {
            var home = await SignIn(stack.Cds.Settings.AdminLogin, stack.Cds.Settings.AdminPassword);
            Assert.True(Menu(home).Contains("href=\"/Licensing\""), home + Refused);
            var page = await Portal.Client.GetStringAsync("Licensing");
            Assert.True(page.Contains("<td id=\"activation-status\">Home activation status not activated</td>"), page + Refused);
            var activation = Regex.Match(page, "id=\"activate-license\" onclick=\"portalPost\\('([^']+)'").Groups[1].Value;
            var answer = await Post(activation.TrimStart('/'), new Dictionary<string, string>(), page);
            Assert.True(answer.Contains("\"Data\":false") && answer.Contains("Activation unsuccessfull result"), activation + answer + Refused);
        }

        private int UserId() => stack.Cds.Store.FindAccount(stack.Cds.Settings.UserLogin).UserId;

        /// <summary>
        /// An entry created in the global phonebook's popup is listed; for a selected user
        /// the switches (with their menu text) and client preferences are saved and read back, the
        /// buttons (the user's speed dials, and as many line keys as saved) and numbers (whose fax
        /// forwarding the server cannot read) screens open, and a group's edit opens with its signal
        /// relations read.
        /// </summary>
        [Fact]
        public async Task PhonebookAndUserAndGroupScreensOpen()
        {
            var user = stack.Cds.Store.FindAccount(stack.Cds.Settings.UserLogin).UserId;
            stack.Cds.Store.SignalRelations.Save(new IpPbx.Configuration.Model.Entities.SignalRelationWebInfo { GroupId = 1, SignalToUserId = user });
            await SignIn(stack.Cds.Settings.AdminLogin, stack.Cds.Settings.AdminPassword);
            Assert.Contains("id=\"phonebook\"", await Portal.Client.GetStringAsync("PhoneBook"));
            var popup = await Portal.Client.GetStringAsync("PhoneBook/CreatePhoneBookItemPopup");
            var created = await Post("PhoneBook/CreatePhoneBookItem", new Dictionary<string, string> { ["Name"] = "Reception", ["Number"] = "+4940123", ["ShowInPhonebook"] = "true" }, popup);
            Assert.True(created.Contains("\"Success\":true"), popup + created + Refused);
            var entries = await Post("PhoneBook/GetPhonebookEntries");
            Assert.True(entries.Contains("\"Name\":\"Reception\""), entries + Refused);

            await Post("Users/SelectUser?id=" + user + "&name=User");
            var switches = await Portal.Client.GetStringAsync("Switches");
            Assert.Contains(">Switches</a>", Menu(switches));
            var saved = await Post("Switches/SaveSwitches", new Dictionary<string, string> { ["IsSecondCallEnabled"] = "true" }, switches);
            Assert.True(saved.Contains("\"Success\":true"), saved + Refused);
            Assert.Matches("checked=\"checked\" id=\"IsSecondCallEnabled\"", await Portal.Client.GetStringAsync("Switches"));
            var buttons = await Portal.Client.GetStringAsync("Buttons");
            Assert.Contains("id=\"line-keys\"", buttons);
            var speedDials = await Post("Buttons/GetSpeedDials");
            Assert.True(speedDials.Contains("\"Index\":1,"), speedDials + Refused);
            saved = await Post("Buttons/EditGeneralSettings", new Dictionary<string, string> { ["ButtonsConfiguration.MaxLineKeysCount"] = "2", ["ButtonsConfiguration.MaxSpeedDialsCount"] = "60" }, buttons);
            Assert.True(saved.Contains("\"Success\":true"), saved + Refused);
            var lineKeys = await Post("Buttons/GetLineKeys");
            Assert.True(lineKeys.Contains("\"Index\":2,"), lineKeys + Refused);
            var numbers = await Portal.Client.GetAsync("UserNumbers");
            Assert.True(numbers.IsSuccessStatusCode, await numbers.Content.ReadAsStringAsync() + Refused);
            var preferences = await Portal.Client.GetAsync("UserClientPreferences");
            Assert.True(preferences.IsSuccessStatusCode, await preferences.Content.ReadAsStringAsync() + Refused);
            saved = await Post("UserClientPreferences/SaveClientPreferences", new Dictionary<string, string> { ["VelvodexIt.AppMode"] = "Classic" }, await preferences.Content.ReadAsStringAsync());
            Assert.True(saved.Contains("\"Success\":true"), saved + Refused);
            Assert.Contains("name=\"VelvodexIt.AppMode\" type=\"text\" value=\"Classic\"", await Portal.Client.GetStringAsync("UserClientPreferences"));
            var group = await Portal.Client.GetAsync("Groups/EditGroup/1");
            Assert.True(group.IsSuccessStatusCode, await group.Content.ReadAsStringAsync() + Refused);
        }

        /// <summary>
        /// The general settings' firmwares list the server's firmwares and save a new version
        /// of one, a conference room created through its popup is listed, and the call detail records
        /// settings saved through their form are read back.
        /// </summary>
        [Fact]
        public async Task FirmwaresConferenceRoomsAndCallDetailRecords()
        {
            stack.Cds.Store.FirmwareDcfs.Save(new IpPbx.Configuration.Model.Entities.FirmwareDcf { VendorId = "Acme", VendorName = "Acme", DeviceTypeId = "desk-9", FwVersion = "7.1.3" });
            await SignIn(stack.Cds.Settings.AdminLogin, stack.Cds.Settings.AdminPassword);
            Assert.Contains("id=\"firmwares\"", await Portal.Client.GetStringAsync("Firmwares"));
            var firmwares = await Post("Firmwares/GetFirmwares");
            Assert.True(firmwares.Contains("7.1.3"), firmwares + Refused);
            var popup = await Portal.Client.GetStringAsync("Firmwares/DisplayFirmwareDialog?vendorId=Acme&deviceTypeId=desk-9");
            Assert.Contains("value=\"7.1.3\"", popup);
            var saved = await Post("Firmwares/SaveFirmware", new Dictionary<string, string> { ["VendorId"] = "Acme", ["VendorName"] = "Acme", ["DeviceTypeId"] = "desk-9", ["FirmwareVersion"] = "7.2.0", ["FirmwareUrl"] = "http://fw.example/desk-9" });
            Assert.True(saved.Contains("\"Success\":true"), saved + Refused);
            Assert.Contains("7.2.0", await Post("Firmwares/GetFirmwares"));

            Assert.Contains("id=\"conference-rooms\"", await Portal.Client.GetStringAsync("ConferenceRooms"));
            popup = await Portal.Client.GetStringAsync("ConferenceRooms/EditConferenceRoomPopup");
            saved = await Post("ConferenceRooms/SaveConferenceRoom", new Dictionary<string, string> { ["InternalNumber"] = "350", ["Pin"] = "1234" }, popup);
            Assert.True(saved.Contains("\"Success\":true"), popup + saved + Refused);
            Assert.Contains("\"InternalNumber\":\"350\"", await Post("ConferenceRooms/GetConferenceRooms"));

            var page = await Portal.Client.GetStringAsync("CallDetailRecords");
            Assert.True(page.Contains("id=\"cdr-form\""), page + Refused);
            saved = await Post("CallDetailRecords/EditCallDetailRecordsConfiguration", new Dictionary<string, string>
            {
                ["EnableCdr"] = "true", ["StorageType"] = "Internal", ["AnonymizationType"] = "HideDigits", ["HiddenDigitsNumber"] = "3", ["DatabaseRetentionDays"] = "30", ["FilePath"] = "/tmp", ["FileName"] = "cdr.txt",
            }, page);
            Assert.True(saved.Contains("\"Success\":true"), saved + Refused);
            Assert.Matches("name=\"HiddenDigitsNumber\"[^>]*value=\"3\"", await Portal.Client.GetStringAsync("CallDetailRecords"));
        }
    }
}
