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
    /// <summary>Issue 27, desk phones: edit, move, import, the phone manager's address ranges, a user's desk phones page.</summary>
    public partial class RealJobsTests
    {
        private static string FormOf(string page, string id) => Regex.Match(page, "<form[^>]*id=\"" + id + "\".*?</form>", RegexOptions.Singleline).Value;

        /// <summary>A desk phone of the user, of a phone type with three keys that takes up to two key modules.</summary>
        private DcfDeviceInfo DeskPhone(string mac)
        {
            var types = stack.Cds.Store.Item("CDS/Dcf/VendorDevices", new List<VendorDeviceInfo>());
            if (!types.Any(t => t.DeviceTypeId == "T46"))
            {
                var functions = new[] { DeviceKeyFunction.None, DeviceKeyFunction.SpeedDial, DeviceKeyFunction.Mute };
                types.Add(new VendorDeviceInfo { DeviceTypeId = "T46", DeviceTypeName = "Desk 46", PictureName = "t46.png", ProgrammableKeysCount = 3, SupportedKeyFunctions = functions });
                types.Add(new VendorDeviceInfo { DeviceTypeId = "EXP40", DeviceTypeName = "Module 40", PictureName = "exp40.png", ProgrammableKeysCount = 2, SupportedKeyFunctions = functions });
                stack.Cds.Store.SetItem("CDS/Dcf/VendorDevices", types);
            }
            return stack.Cds.Store.Devices.Save(new DcfDeviceInfo { UserId = UserId(), DcfDeviceType = DcfDeviceType.DeskPhone, MacAddress = mac, PhoneID = "T46", MaxNumberOfKeyModules = 2, SupportedKeyModules = "EXP40" });
        }

        /// <summary>
        /// Job 1: a desk phone's edit page saves a key's function and label, adds a key module whose
        /// keys it then shows, and deletes that module again.
        /// </summary>
        [Fact]
        public async Task DeskPhoneEditedKeysAndKeyModule()
        {
            await SignIn(stack.Cds.Settings.ProviderLogin, stack.Cds.Settings.ProviderPassword);
            DeskPhone("001122334481");
            var url = "DeskPhones/EditDeskPhone/" + UserId() + "?macAddress=001122334481";
            var edit = await Portal.Client.GetStringAsync(url);
            var form = FormAsServed(FormOf(edit, "desk-phone-keys-0"));
            Assert.True(form.ContainsKey("Keys[2].Function"), edit + Refused);
            form["Keys[1].Function"] = "Mute";
            form["Keys[1].Label"] = "Quiet";
            var saved = await Post("DeskPhones/UpdatePhoneConfiguration", form);
            Assert.True(saved.Contains("\"Success\":true"), saved + Refused);
            var added = await Post("DeskPhones/AddKeyModule", FormAsServed(FormOf(edit, "add-key-module")));
            Assert.True(added.Contains("\"Success\":true"), added + Refused);

            edit = await Portal.Client.GetStringAsync(url);
            form = FormAsServed(FormOf(edit, "desk-phone-keys-0"));
            Assert.True(form["Keys[1].Function"] == "Mute" && form["Keys[1].Label"] == "Quiet", edit);
            Assert.Contains("Keys[1].KeyIndex", FormOf(edit, "desk-phone-keys-1"));
            var deleted = await Post("DeskPhones/DeleteKeyModule", new Dictionary<string, string> { ["userId"] = UserId().ToString(), ["macAddress"] = "001122334481", ["keyModule"] = "1" });
            Assert.True(deleted.Contains("\"Success\":true"), deleted + Refused);
            Assert.DoesNotContain("desk-phone-keys-1", await Portal.Client.GetStringAsync(url));
        }

        /// <summary>Job 2: a desk phone moved, from the grid's move popup as served, to another user, who then owns it.</summary>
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
    }
}
