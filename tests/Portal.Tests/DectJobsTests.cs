using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using IpPbx.Configuration.Model.Entities;
using IpPbx.Configuration.Model.Info;
using TorveRia.WSDcfFacade;
using Xunit;

namespace Portal.Tests
{
    /// <summary>The DECT screen's actions (/DectDevices) as the service provider's administrator.</summary>
    public partial class RealJobsTests
    {
        /// <summary>The stored phone of a MAC address (in any spelling) or IPEI.</summary>
        private DcfDeviceInfo Device(string hardwareId) => stack.Cds.Store.Devices.Where(d => Mac(d.MacAddress) == Mac(hardwareId) || d.Ipei == hardwareId).FirstOrDefault();

        private static string Mac(string address) => (address ?? "-").Replace(":", "").ToUpperInvariant();

        /// <summary>Uploads a CSV file as the import popup's form does.</summary>
        private async Task<string> Upload(string action, string fileName, string text)
        {
            var form = new MultipartFormDataContent { { new ByteArrayContent(Encoding.UTF8.GetBytes(text)), "importFile", fileName } };
            return await (await Portal.Client.PostAsync(action.TrimStart('/'), form)).Content.ReadAsStringAsync();
        }

        private static string Attribute(string html, string pattern) => System.Net.WebUtility.HtmlDecode(Regex.Match(html, pattern).Groups[1].Value).TrimStart('/');

        /// <summary>A DECT system and a base station are edited from the grids' edit links and read back (the base station's name too).</summary>
        [Fact]
        public async Task DectSystemAndBaseStationEditedAndReadBack()
        {
            await SignIn(stack.Cds.Settings.ProviderLogin, stack.Cds.Settings.ProviderPassword);
            var system = stack.Cds.Store.DectSystems.Save(new DectSystem { Name = "Attic DECT", Type = "S1" });
            var page = await Page("DectDevices");
            var edit = await Page(Attribute(page, "class='edit-dect-system' href='([^'?]+)") + "?id=" + system.DectSystemId);
            var form = FormAsServed(edit);
            form["Body.Name"] = "Loft DECT";
            var answer = await Post("DectDevices/EditDectSystem", form);
            Assert.True(answer.Contains("\"isSuccess\":true"), answer + Refused);
            Assert.Equal("Loft DECT", stack.Cds.Store.DectSystems.Get(system.DectSystemId).Name);
            var shown = FormScript(edit, answer);
            Assert.True(shown[0] == "message success" && shown[1].Contains("Loft DECT") && shown[2].Contains("Loft DECT"), string.Join(" | ", shown));

            // A DECT system without a name is not created, and the form says so.
            Assert.Contains("\"Success\":false", await Post("DectDevices/CreateDectSystem", FormAsServed(await Page("DectDevices/CreateDectSystemPopup"))));
            form = FormAsServed(await Page("DectDevices/CreateDectBaseStationPopup"));
            form["Name"] = "Attic base";
            form["MacAddress"] = "00:11:22:33:45:01";
            form["DectSystemId"] = system.DectSystemId.ToString();
            Assert.Contains("\"Success\":true", await Post("DectDevices/CreateDectBaseStation", form));
            edit = await Page(Attribute(page, "class='edit-dect-base-station' href='([^'?]+)") + "?id=" + Device("00:11:22:33:45:01").DeviceId);
            form = FormAsServed(edit);
            Assert.Equal("Attic base", form["Body.DeviceName"]);
            form["Body.DeviceName"] = "Loft base";
            answer = await Post("DectDevices/EditDectBaseStation", form);
            Assert.True(answer.Contains("\"isSuccess\":true"), answer + Refused);
            shown = FormScript(edit, answer);
            Assert.True(shown[0] == "message success" && shown[1].Contains("Loft base") && shown[2].Contains("Loft base"), string.Join(" | ", shown));
            Assert.Contains("\"DeviceName\":\"Loft base\"", await Post("DectDevices/GetDectBaseStations"));
            Assert.Equal(system.DectSystemId, Device("00:11:22:33:45:01").DectSystemId);

            // The base station's assignment as the system's master base is revoked; the provisioning address is shown.
            var stored = stack.Cds.Store.DectSystems.Get(system.DectSystemId);
            stored.MasterBaseMacAddress = "00:11:22:33:45:01";
            stack.Cds.Store.DectSystems.Save(stored);
            answer = await Post(Attribute(page, "portalPost\\('([^']*RevokeAssignment)'"), new Dictionary<string, string> { ["baseStationId"] = Device("00:11:22:33:45:01").DeviceId.ToString(), ["dectSystemId"] = system.DectSystemId.ToString() }, page);
            Assert.True(answer.Contains("\"Success\":true"), answer + Refused);
            Assert.True(stack.Cds.Store.DectSystems.Get(system.DectSystemId).MasterBaseMacAddress == null && Device("00:11:22:33:45:01").DectSystemId == null);
            stack.Cds.Store.SetItem("CDS/Dcf/ProvisioningUrl", "http://provisioning.local/");
            answer = await Page(Attribute(page, "fetch\\('([^']*GetProvisioningUrlAjax)'"));
            Assert.True(answer.Contains("http://provisioning.local/"), answer + Refused);
        }

        /// <summary>Two DECT systems and two base stations, checked in their grids, go in one bulk delete each.</summary>
        [Fact]
        public async Task DectSystemsAndBaseStationsDeletedInBulk()
        {
            await SignIn(stack.Cds.Settings.ProviderLogin, stack.Cds.Settings.ProviderPassword);
            var first = stack.Cds.Store.DectSystems.Save(new DectSystem { Name = "Shed DECT", Type = "S1" });
            var second = stack.Cds.Store.DectSystems.Save(new DectSystem { Name = "Barn DECT", Type = "S1" });
            foreach (var mac in new[] { "00:11:22:33:45:21", "00:11:22:33:45:22" })
                stack.Cds.Store.Devices.Save(new DcfDeviceInfo { DcfDeviceType = DcfDeviceType.DectBase, MacAddress = mac, DeviceName = "Shed base" });
            var page = await Page("DectDevices");
            Assert.Contains("portalCheck(s.DectSystemId)", page);
            AssertScriptsParse(page);
            var answer = await PostFields(Attribute(page, "id=\"bulk-delete-dect-systems\" onclick=\"portalPost\\('([^']+)'"), page, ("ids", first.DectSystemId.ToString()), ("ids", second.DectSystemId.ToString()));
            Assert.True(answer.Contains("\"Success\":true"), answer + Refused);
            Assert.Empty(stack.Cds.Store.DectSystems.Where(s => s.DectSystemId == first.DectSystemId || s.DectSystemId == second.DectSystemId));

            answer = await PostFields(Attribute(page, "id=\"bulk-delete-dect-base-stations\" onclick=\"portalPost\\('([^']+)'"), page, ("ids", "00:11:22:33:45:21"), ("ids", "00:11:22:33:45:22"));
            Assert.True(answer.Contains("\"Success\":true"), answer + Refused);
            Assert.Null(Device("00:11:22:33:45:21") ?? Device("00:11:22:33:45:22"));
        }

        /// <summary>Base stations imported from a file are assigned to the DECT system the import tab chose.</summary>
        [Fact]
        public async Task DectBaseStationsImportedAndAssigned()
        {
            await SignIn(stack.Cds.Settings.ProviderLogin, stack.Cds.Settings.ProviderPassword);
            var system = stack.Cds.Store.DectSystems.Save(new DectSystem { Name = "Cellar DECT", Type = "S1" });
            var page = await Page("DectDevices");
            var popup = await Page(Attribute(page, "id=\"import-dect-base-stations\" onclick=\"portalPopup\\('([^']+)'"));
            var tab = await Upload(Attribute(popup, "fetch\\('([^']+)'"), "bases.csv", "00:11:22:33:45:31;Cellar base 1;Cellar DECT\n00:11:22:33:45:32;Cellar base 2;Cellar DECT\n");
            var form = FormAsServed(tab);
            Assert.True(form.ContainsKey("entries[1].MacAddress") && form["entries[1].DectSystemId"] == system.DectSystemId.ToString(), tab + Refused);
            var result = await Post(Attribute(tab, "fetch\\('([^']+)'"), form);
            Assert.True(result.Contains("<p id=\"dect-import-result\">2</p>"), result + Refused);
            Assert.Equal("Cellar base 2", Device("00:11:22:33:45:32").DeviceName);
            Assert.Equal(system.DectSystemId, Device("00:11:22:33:45:31").DectSystemId);
        }

        /// <summary>
        /// A handset's keys are edited from its grid's edit link and read back; it is moved (to another user and DECT system) from its grid's move popup, unassigned into the pool,
        /// and assigned again from the pool through the unassigned grid's create popup.
        /// </summary>
        [Fact]
        public async Task DectHandsetEditedMovedUnassignedAndAssignedFromPool()
        {
            await SignIn(stack.Cds.Settings.ProviderLogin, stack.Cds.Settings.ProviderPassword);
            var system = stack.Cds.Store.DectSystems.Save(new DectSystem { Name = "Porch DECT", Type = "S1" });
            var other = stack.Cds.Store.DectSystems.Save(new DectSystem { Name = "Garage DECT", Type = "S1" });
            var adminId = stack.Cds.Store.FindAccount(stack.Cds.Settings.AdminLogin).UserId;
            const string ipei = "12345 2000001 2";
            // The handset provisions itself (the emulation route puts it in the pool with its type) and is assigned from the pool.
            Assert.Equal(System.Net.HttpStatusCode.OK, stack.Provision("emulatehandsetascomprovisioning?ipei=" + ipei));
            var answer = await Post("DectHandsets/CreateDectHandset", new Dictionary<string, string> { ["UserId"] = UserId().ToString(), ["HandsetIpei"] = ipei, ["DectSystemId"] = system.DectSystemId.ToString() }, await Page("DectHandsets/CreateDectHandsetPopup"));
            Assert.True(answer.Contains("\"Success\":true") && Device(ipei).PhoneID == "d63", answer + Refused);

            var page = await Page("DectDevices");
            var url = Attribute(page, "class='edit-dect-handset' href='([^'?]+)") + "?id=" + UserId() + "&handsetIpei=" + ipei;
            var form = FormAsServed(await Page(url));
            form["Keys[1].Function"] = "Mute";
            form["Keys[1].Label"] = "Quiet";
            answer = await Post("DectHandsets/UpdatePhoneConfiguration", form);
            Assert.True(answer.Contains("\"Success\":true"), answer + Refused);
            form = FormAsServed(await Page(url));
            Assert.True(form["Keys[1].Function"] == "Mute" && form["Keys[1].Label"] == "Quiet", string.Join(", ", form));

            var move = await Page(Attribute(page, "portalPopup\\('([^'?]*DisplayMovePopup)") + "?HandsetIpei=" + ipei + "&UserId=" + UserId() + "&DectSystemId=" + system.DectSystemId);
            form = FormAsServed(move);
            form["DestinationUserId"] = adminId.ToString();
            form["DestinationDectSystemId"] = other.DectSystemId.ToString();
            answer = await Post(Attribute(move, "<form action=\"([^\"]+)\""), form);
            Assert.True(answer.Contains("\"Success\":true"), move + answer + Refused);
            Assert.Equal(adminId, Device(ipei).UserId);
            Assert.Equal(other.DectSystemId, Device(ipei).DectSystemId);

            answer = await Post("DectHandsets/UnassignDectHandset", new Dictionary<string, string> { ["handsetIpei"] = ipei, ["userId"] = adminId.ToString() });
            Assert.True(answer.Contains("\"Success\":true") && Device(ipei).UserId == 0, answer + Refused);
            Assert.Contains("id=\"create-unassigned-dect-handsets\"", page);
            var popup = await Page("DectHandsets/CreateDectHandsetPopup");
            answer = await Post("DectHandsets/CreateDectHandset", new Dictionary<string, string> { ["UserId"] = UserId().ToString(), ["HandsetIpei"] = ipei, ["DectSystemId"] = system.DectSystemId.ToString() }, popup);
            Assert.True(answer.Contains("\"Success\":true"), answer + Refused);
            Assert.Equal(UserId(), Device(ipei).UserId);
        }

        /// <summary>
        /// Two handsets imported from a file are assigned to the user and DECT system the import tab chose, then
        /// unassigned and deleted in bulk; a malformed IPEI is refused by the form's check and by the create.
        /// </summary>
        [Fact]
        public async Task DectHandsetsImportedAndDeletedInBulkAndMalformedIpeiRefused()
        {
            await SignIn(stack.Cds.Settings.ProviderLogin, stack.Cds.Settings.ProviderPassword);
            var system = stack.Cds.Store.DectSystems.Save(new DectSystem { Name = "Terrace DECT", Type = "S1" });
            var page = await Page("DectDevices");
            var popup = await Page(Attribute(page, "id=\"import-assigned-dect-handsets\" onclick=\"portalPopup\\('([^']+)'"));
            var tab = await Upload(Attribute(popup, "fetch\\('([^']+)'"), "handsets.csv", "12345 2000003 4;" + stack.Cds.Settings.UserName + ";Terrace DECT\n12345 2000004 5;" + stack.Cds.Settings.UserName + ";Terrace DECT\n");
            var form = FormAsServed(tab);
            Assert.True(form.ContainsKey("entries[1].HandsetIpei") && form["entries[1].UserId"] == UserId().ToString(), tab + Refused);
            var result = await Post(Attribute(tab, "fetch\\('([^']+)'"), form);
            Assert.True(result.Contains("<p id=\"dect-import-result\">2</p>"), result + Refused);
            Assert.Equal(system.DectSystemId, Device("12345 2000004 5").DectSystemId);
            Assert.Equal(UserId(), Device("12345 2000003 4").UserId);

            var answer = await PostFields(Attribute(page, "id=\"bulk-unassign-assigned-dect-handsets\" onclick=\"portalPost\\('([^']+)'"), page, ("ids", "12345 2000003 4"), ("ids", "12345 2000004 5"));
            Assert.True(answer.Contains("\"Success\":true") && Device("12345 2000004 5").UserId == 0, answer + Refused);
            answer = await PostFields(Attribute(page, "id=\"bulk-delete-unassigned-dect-handsets\" onclick=\"portalPost\\('([^']+)'"), page, ("ids", "12345 2000003 4"), ("ids", "12345 2000004 5"));
            Assert.True(answer.Contains("\"Success\":true"), answer + Refused);
            Assert.Null(Device("12345 2000003 4") ?? Device("12345 2000004 5"));

            Assert.Contains("Dect validation ipei", await Post("DectHandsets/VerifyIpei", new Dictionary<string, string> { ["handsetIpei"] = "12345 2000004 6" }));
            popup = await Page("DectHandsets/CreateDectHandsetPopup");
            Assert.Contains("data-val-required", Regex.Match(popup, "<input[^>]*name=\"HandsetIpei\"[^>]*>").Value);
            answer = await Post("DectHandsets/CreateDectHandset", new Dictionary<string, string> { ["UserId"] = UserId().ToString(), ["HandsetIpei"] = "12345 2000004 6" }, popup);
            Assert.True(answer.Contains("\"Success\":false") && Device("12345 2000004 6") == null, answer);
        }

        /// <summary>A user without administration sees their own handset on their desk phones page.</summary>
        [Fact]
        public async Task PlainUsersDeskPhonesPageListsTheirHandset()
        {
            await SignIn(stack.Cds.Settings.ProviderLogin, stack.Cds.Settings.ProviderPassword);
            var popup = await Page("DectHandsets/CreateDectHandsetPopup");
            Assert.Contains("\"Success\":true", await Post("DectHandsets/CreateDectHandset", new Dictionary<string, string> { ["UserId"] = UserId().ToString(), ["HandsetIpei"] = "12345 2000008 9" }, popup));
            await SignIn(stack.Cds.Settings.UserLogin, stack.Cds.Settings.UserPassword);
            var page = await Page("DeskPhones/UserDeskPhones");
            var handsets = await Post(Attribute(page, "portalGrid\\(\"user-dect-handsets\", \"([^\"]+)\""));
            Assert.True(handsets.Contains("12345 2000008 9"), page + handsets + Refused);
        }

        /// <summary>A selected user's devices page (the desk phones page) shows that user's DECT handsets and no other's.</summary>
        [Fact]
        public async Task UserDevicesPageShowsTheUsersHandsets()
        {
            await SignIn(stack.Cds.Settings.ProviderLogin, stack.Cds.Settings.ProviderPassword);
            var adminId = stack.Cds.Store.FindAccount(stack.Cds.Settings.AdminLogin).UserId;
            var popup = await Page("DectHandsets/CreateDectHandsetPopup");
            foreach (var (userId, ipei) in new[] { (UserId(), "12345 2000006 7"), (adminId, "12345 2000007 8") })
                Assert.Contains("\"Success\":true", await Post("DectHandsets/CreateDectHandset", new Dictionary<string, string> { ["UserId"] = userId.ToString(), ["HandsetIpei"] = ipei }, popup));
            await Post("Users/SelectUser?id=" + UserId() + "&name=" + stack.Cds.Settings.UserName);
            var page = await Page("DeskPhones/UserDeskPhones");
            var handsets = await Post(Attribute(page, "portalGrid\\(\"user-dect-handsets\", \"([^\"]+)\""));
            Assert.True(handsets.Contains("12345 2000006 7"), page + handsets + Refused);
            Assert.DoesNotContain("12345 2000007 8", handsets);
        }
    }
}
