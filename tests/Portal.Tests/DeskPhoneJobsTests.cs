using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using IpPbx.Configuration.Model.Entities;
using IpPbx.Configuration.Model.Info;
using TorveRia.WSDcfFacade;
using Xunit;

namespace Portal.Tests
{
    /// <summary>Desk phones: edit, move, import, the phone manager's address ranges, a user's desk phones page.</summary>
    public partial class RealJobsTests
    {
        /// <summary>A desk phone of the user, provisioned through the API's emulation route (its type takes key modules).</summary>
        private DcfDeviceInfo DeskPhone(string mac)
        {
            stack.Cds.Store.Devices.Save(new DcfDeviceInfo { UserId = UserId(), DcfDeviceType = DcfDeviceType.DeskPhone, MacAddress = mac });
            Assert.Equal(System.Net.HttpStatusCode.OK, stack.Provision("emulatedcfprovisioning?macAddress=" + mac + "&activationKey=k1"));
            return stack.Cds.Store.Devices.Where(d => d.MacAddress == mac).Single();
        }

        /// <summary>
        /// A desk phone's edit page saves a key's function and label, adds a key module whose
        /// keys it then shows, and deletes that module again; another phone's page copies its keys.
        /// </summary>
        [Fact]
        public async Task DeskPhoneEditedKeysAndKeyModule()
        {
            await SignIn(stack.Cds.Settings.ProviderLogin, stack.Cds.Settings.ProviderPassword);
            DeskPhone("001122334481");
            var url = "DeskPhones/EditDeskPhone/" + UserId() + "?macAddress=001122334481";
            var edit = await Portal.Client.GetStringAsync(url);
            var form = FormAsServed(FormById(edit, "desk-phone-keys-0"));
            Assert.True(form.ContainsKey("Keys[2].Function"), edit + Refused);
            form["Keys[1].Function"] = "Mute";
            form["Keys[1].Label"] = "Quiet";
            var saved = await Post("DeskPhones/UpdatePhoneConfiguration", form);
            Assert.True(saved.Contains("\"Success\":true"), saved + Refused);
            var added = await Post("DeskPhones/AddKeyModule", FormAsServed(FormById(edit, "add-key-module")));
            Assert.True(added.Contains("\"Success\":true"), added + Refused);

            edit = await Portal.Client.GetStringAsync(url);
            form = FormAsServed(FormById(edit, "desk-phone-keys-0"));
            Assert.True(form["Keys[1].Function"] == "Mute" && form["Keys[1].Label"] == "Quiet", edit);
            Assert.Contains("Keys[1].KeyIndex", FormById(edit, "desk-phone-keys-1"));
            var deleted = await Post("DeskPhones/DeleteKeyModule", new Dictionary<string, string> { ["userId"] = UserId().ToString(), ["macAddress"] = "001122334481", ["keyModule"] = "1" }, edit);
            Assert.True(deleted.Contains("\"Success\":true"), deleted + Refused);
            Assert.DoesNotContain("desk-phone-keys-1", await Portal.Client.GetStringAsync(url));

            // Another phone's page, as the copy popup's link loads it, shows the first phone's keys.
            DeskPhone("001122334485");
            var copy = FormAsServed(FormById(await Page("DeskPhones/EditDeskPhone/" + UserId() + "?macAddress=001122334485&sourcePhoneUserId=" + UserId() + "&sourcePhoneMacAddress=001122334481"), "desk-phone-keys-0"));
            Assert.True(copy["Keys[1].Function"] == "Mute" && copy["Keys[1].Label"] == "Quiet", string.Join(",", copy) + Refused);
        }

        /// <summary>
        /// A self-service user saves the keys of their own desk phone, but is refused another user's phone:
        /// its list, a copy of its keys onto the user's own phone's page, a save of its keys and a key module
        /// added or deleted, which leave it as it was.
        /// </summary>
        [Fact]
        public async Task DeskPhoneOfAnotherUserRefusedToSelfServiceUser()
        {
            DeskPhone("001122334488");
            var admin = stack.Cds.Store.FindAccount(stack.Cds.Settings.AdminLogin).UserId;
            stack.Cds.Store.Devices.Save(new DcfDeviceInfo { UserId = admin, DcfDeviceType = DcfDeviceType.DeskPhone, MacAddress = "001122334489" });
            Assert.Equal(System.Net.HttpStatusCode.OK, stack.Provision("emulatedcfprovisioning?macAddress=001122334489&activationKey=k1"));
            await SignIn(stack.Cds.Settings.UserLogin, stack.Cds.Settings.UserPassword);
            var edit = await Page("DeskPhones/EditDeskPhone/" + UserId() + "?macAddress=001122334488");
            var keys = FormAsServed(FormById(edit, "desk-phone-keys-0"));
            Assert.Contains("\"Success\":true", await Post("DeskPhones/UpdatePhoneConfiguration", keys));
            Assert.Contains("00:11:22:33:44:88", await Post("DeskPhones/GetUserDeskPhones?userId=" + UserId()));

            Assert.DoesNotContain("00:11:22:33:44:89", await Post("DeskPhones/GetUserDeskPhones?userId=" + admin));
            Assert.Contains("Http error 401 title", await Page("DeskPhones/EditDeskPhone/" + UserId() + "?macAddress=001122334488&sourcePhoneUserId=" + admin + "&sourcePhoneMacAddress=001122334489"));
            keys["UserId"] = admin.ToString();
            keys["MacAddress"] = "001122334489";
            var module = FormAsServed(FormById(edit, "add-key-module"));
            module["userId"] = admin.ToString();
            module["MacAddress"] = "001122334489";
            foreach (var answer in new[] { await Post("DeskPhones/UpdatePhoneConfiguration", keys), await Post("DeskPhones/AddKeyModule", module),
                await Post("DeskPhones/DeleteKeyModule", new Dictionary<string, string> { ["userId"] = admin.ToString(), ["macAddress"] = "001122334489", ["keyModule"] = "1" }, edit) })
                Assert.Contains("Common application unauthorized error", answer);
            var other = stack.Cds.Store.Devices.Where(d => d.MacAddress == "001122334489").Single();
            Assert.True(other.ConfiguredKeyModules.GetValueOrDefault() == 0 && !stack.Cds.Store.ConfigItems.ContainsKey("CDS/Dcf/Keys/" + other.DeviceId), Refused);
        }

        /// <summary>A desk phone's move and delete posted without the page's anti-forgery token are refused: the phone stays with its user.</summary>
        [Fact]
        public async Task DeskPhoneMoveAndDeleteWithoutTokenRefused()
        {
            await SignIn(stack.Cds.Settings.AdminLogin, stack.Cds.Settings.AdminPassword);
            DeskPhone("001122334490");
            var admin = stack.Cds.Store.FindAccount(stack.Cds.Settings.AdminLogin).UserId;
            await Post("DeskPhones/MoveDeskPhone", new Dictionary<string, string> { ["MacAddress"] = "00:11:22:33:44:90", ["SourceUserId"] = UserId().ToString(), ["DestinationUserId"] = admin.ToString() });
            await Post("DeskPhones/DeleteDeskPhone", new Dictionary<string, string> { ["id"] = "00:11:22:33:44:90" });
            Assert.Equal(new[] { UserId() }, stack.Cds.Store.Devices.Where(d => d.MacAddress == "001122334490").Select(d => d.UserId));
        }

        /// <summary>A desk phone moved, from the grid's move popup as served, to another user, who then owns it.</summary>
        [Fact]
        public async Task DeskPhoneMovedToAnotherUser()
        {
            await SignIn(stack.Cds.Settings.ProviderLogin, stack.Cds.Settings.ProviderPassword);
            DeskPhone("001122334482");
            var page = await Portal.Client.GetStringAsync("DeskPhones");
            var move = Regex.Match(page, "portalPopup\\('(/DeskPhones/DisplayMovePopup)\\?\" \\+ \\[([^\\]]+)\\]").Groups;
            var row = Regex.Match(await Post("DeskPhones/GetDeskPhones"), "\\{[^{}]*\"00:11:22:33:44:82\"[^{}]*\\}").Value;
            var query = string.Join("&", Regex.Matches(move[2].Value, "\"(\\w+)\"").Cast<Match>().Select(k => k.Groups[1].Value + "=" + System.Uri.EscapeDataString(Regex.Match(row, "\"" + k.Groups[1].Value + "\":(?:null|\"?([^\",]*))").Groups[1].Value)));
            var popup = await Portal.Client.GetStringAsync(move[1].Value.TrimStart('/') + "?" + query);
            var form = FormAsServed(popup);
            var admin = stack.Cds.Store.FindAccount(stack.Cds.Settings.AdminLogin).UserId;
            form["DestinationUserId"] = admin.ToString();
            var moved = await Post("DeskPhones/MoveDeskPhone", form);
            Assert.True(moved.Contains("\"Success\":true"), query + popup + moved + Refused);
            Assert.Equal(admin, stack.Cds.Store.Devices.Where(d => d.MacAddress == "001122334482").Single().UserId);
        }

        /// <summary>
        /// A file of two desk phones (and a malformed MAC address, which is refused) uploaded from
        /// the grid's import popup; the two are assigned to the users the file names, as the assign step
        /// is served. A desk phone created from the home page's popup with an empty MAC address is refused.
        /// </summary>
        [Fact]
        public async Task DeskPhonesImportedAndAssigned()
        {
            await SignIn(stack.Cds.Settings.ProviderLogin, stack.Cds.Settings.ProviderPassword);
            var page = await Page("DeskPhones");
            var popup = await Page(Attribute(page, "id=\"import-desk-phones\" onclick=\"portalPopup\\('([^']+)'"));
            var upload = await Upload(Attribute(popup, "id=\"desk-phones-upload\" action=\"([^\"]+)\""), "phones.csv", "00:11:22:33:44:91;User\n00-11-22-33-44-92;Administrator\n00:11:22;User\n");
            Assert.True(Regex.IsMatch(upload, "class=\"error\">[^<]+<") && upload.Contains("entries[1].MacAddress") && !upload.Contains("entries[2]"), upload + Refused);
            var assigned = await Post(Attribute(upload, "id=\"desk-phones-assign\" action=\"([^\"]+)\""), FormAsServed(upload));
            Assert.True(assigned.Contains("id=\"desk-import-result\">2<"), upload + assigned + Refused);
            var admin = stack.Cds.Store.FindAccount(stack.Cds.Settings.AdminLogin).UserId;
            Assert.Equal(new[] { UserId(), admin }, stack.Cds.Store.Devices.Where(d => Regex.IsMatch(d.MacAddress ?? "", "44:?9[12]$")).OrderBy(d => d.MacAddress).Select(d => d.UserId));

            var create = await Page(Attribute(await Page("Home"), "id=\"home-create-desk-phone\" onclick=\"portalPopup\\('([^']+)'"));
            var refused = await Post("DeskPhones/CreateDeskPhone", new Dictionary<string, string> { ["UserId"] = UserId().ToString(), ["MacAddress"] = "" }, create);
            Assert.True(refused.Contains("\"Success\":false"), refused);
        }

        /// <summary>
        /// The phone manager's address ranges on the desk phones page: two created from the create
        /// popup as served, one edited, the scanning started (a range is not deleted while it runs) and
        /// stopped, then one range deleted by its button and the other in bulk.
        /// </summary>
        [Fact]
        public async Task PhoneManagerRangesEditedAndScanningToggled()
        {
            await SignIn(stack.Cds.Settings.ProviderLogin, stack.Cds.Settings.ProviderPassword);
            var page = await Page("DeskPhones");
            var create = await Page(Attribute(page, "id=\"create-ip-address-range\" onclick=\"portalPopup\\('([^']+)'"));
            foreach (var range in new[] { "10.1.2.", "10.1.3." })
            {
                var form = FormAsServed(create);
                form["FromAddress"] = range + "1";
                form["ToAddress"] = range + "100";
                var created = await Post("PhoneManagerConfiguration/EditIpAddressRange", form);
                Assert.True(created.Contains("\"Success\":true"), create + created + Refused);
            }
            string Ranges() => Post("PhoneManagerConfiguration/GetIpAddressRanges").Result;
            var id = Regex.Match(Ranges(), "\"Id\":(\\d+),\"FromAddress\":\"10.1.2.1\"").Groups[1].Value;
            var edit = await Page("PhoneManagerConfiguration/EditIpAddressRangeDialog?Id=" + id + "&FromAddress=10.1.2.1&ToAddress=10.1.2.100&PhoneManagerAddress=127.0.0.1");
            var edited = FormAsServed(edit);
            edited["ToAddress"] = "10.1.2.200";
            // Either end's change asks the range's check of both ends again (each names the other).
            Assert.Equal("2", FormScript(edit.Replace("value=\"10.1.2.100\"", "value=\"10.1.2.200\""), "true", "ToAddress")[3]);
            Assert.Contains("\"Success\":true", await Post("PhoneManagerConfiguration/EditIpAddressRange", edited));
            Assert.Contains("\"ToAddress\":\"10.1.2.200\"", Ranges());

            var scanning = Attribute(page, "id=\"phone-manager-scanning\" onsubmit=\"portalPost\\('([^']+)'");
            Assert.Contains("\"Success\":true", await Post(scanning, new Dictionary<string, string> { ["ScanningState"] = "Started", ["Period"] = "2" }, page));
            Assert.Contains("ScanningState: 'Stopped'", await Page("DeskPhones"));
            Assert.Contains("\"Success\":false", await Post("PhoneManagerConfiguration/DeleteIpAddressRange", new Dictionary<string, string> { ["addressRangeId"] = id }, page));
            Assert.Contains("\"Success\":true", await Post(scanning, new Dictionary<string, string> { ["ScanningState"] = "Stopped", ["Period"] = "2" }, page));
            Assert.Contains("\"Success\":true", await Post("PhoneManagerConfiguration/DeleteIpAddressRange", new Dictionary<string, string> { ["addressRangeId"] = id }, page));
            var other = Regex.Match(Ranges(), "\"Id\":(\\d+),\"FromAddress\":\"10.1.3.1\"").Groups[1].Value;
            Assert.Contains("\"Success\":true", await Post("PhoneManagerConfiguration/DeleteBulkIpAddressRanges", new Dictionary<string, string> { ["ids"] = other }, page));
            Assert.DoesNotContain("10.1.", Ranges());
        }

        /// <summary>With a DECT handset in the tenant (a device without a MAC address), a desk phone's copy popup lists the other desk phone.</summary>
        [Fact]
        public async Task DeskPhoneCopyPopupListsOtherPhoneBesideHandset()
        {
            await SignIn(stack.Cds.Settings.ProviderLogin, stack.Cds.Settings.ProviderPassword);
            DeskPhone("001122334486");
            DeskPhone("001122334487");
            Assert.Contains("\"Success\":true", await Post("DectHandsets/CreateDectHandset", new Dictionary<string, string> { ["UserId"] = UserId().ToString(), ["HandsetIpei"] = "12345 2000042 3" }, await Page("DectHandsets/CreateDectHandsetPopup")));
            var edit = await Page("DeskPhones/EditDeskPhone/" + UserId() + "?macAddress=001122334486");
            var popup = await Page(Attribute(edit, "id=\"copy-desk-phone\" onclick=\"portalPopup\\('([^']+)'"));
            var phones = await Post(Attribute(popup, "portalGrid\\(\"desk-phones-copy-source\", \"([^\"]+)\""));
            Assert.True(phones.Contains("00:11:22:33:44:87"), popup + phones + Refused);
        }

        /// <summary>
        /// A user's desk phones page lists that user's phones only, and its phone credentials
        /// form is saved and read back.
        /// </summary>
        [Fact]
        public async Task UserDeskPhonesListedAndCredentialsUpdated()
        {
            await SignIn(stack.Cds.Settings.ProviderLogin, stack.Cds.Settings.ProviderPassword);
            DeskPhone("001122334483");
            var admin = stack.Cds.Store.FindAccount(stack.Cds.Settings.AdminLogin).UserId;
            stack.Cds.Store.Devices.Save(new DcfDeviceInfo { UserId = admin, DcfDeviceType = DcfDeviceType.DeskPhone, MacAddress = "001122334484" });
            await Post("Users/SelectUser?id=" + UserId() + "&name=User");
            var page = await Page("DeskPhones/UserDeskPhones");
            var phones = await Post(Attribute(page, "portalGrid\\(\"desk-phones\", \"([^\"]+)\""));
            Assert.True(phones.Contains("00:11:22:33:44:83") && !phones.Contains("00:11:22:33:44:84"), phones + Refused);

            var pin = "24680";
            var form = FormAsServed(FormById(page, "velvodex-phone-credentials"));
            form["VelvodexPhonePin"] = pin;
            form["AllowVelvodexPhoneLogin"] = form["AutomaticLogonEnabled"] = "true";
            var saved = await Post(Attribute(page, "id=\"velvodex-phone-credentials\"[^>]*action=\"([^\"]+)\""), form);
            Assert.True(saved.Contains("\"Success\":true"), saved + Refused);
            page = await Page("DeskPhones/UserDeskPhones");
            Assert.True(page.Contains("name=\"VelvodexPhonePin\" value=\"" + pin + "\"") && Regex.IsMatch(page, "name=\"AutomaticLogonEnabled\" value=\"true\" checked"), FormById(page, "velvodex-phone-credentials") + Refused);
        }
    }
}
