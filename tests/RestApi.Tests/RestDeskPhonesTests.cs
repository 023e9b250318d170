using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using IpPbx.Configuration.Model.Entities;
using IpPbx.Configuration.Model.Info;
using Newtonsoft.Json.Linq;
using TorveRia.WSDcfFacade;
using Xunit;

namespace RestApi.Tests
{
    /// <summary>Issue 27: a desk phone's settings and keys through the REST routes.</summary>
    public partial class RestApiJobs4to9Tests
    {
        /// <summary>
        /// A user's desk phone renamed (PUT tenant/hardphones), its keys written and read back
        /// (users/{UserId}/phonekeys), and its type's key functions listed (hardphonekeyfunctions).
        /// </summary>
        [Fact]
        public void DeskPhoneEditedAndKeysReadBack()
        {
            api.Cds.Store.SetItem("CDS/Dcf/VendorDevices", new List<VendorDeviceInfo> { new VendorDeviceInfo { DeviceTypeId = "T48", ProgrammableKeysCount = 2, SupportedKeyFunctions = new[] { DeviceKeyFunction.None, DeviceKeyFunction.Hold } } });
            api.Cds.Store.Devices.Save(new DcfDeviceInfo { UserId = 2, DcfDeviceType = DcfDeviceType.DeskPhone, MacAddress = "001122334471", PhoneID = "T48" });
            Call(Admin, HttpMethod.Put, "tenant/hardphones?macAddress=001122334471", body: new JObject { ["DeviceName"] = "Front desk", ["FirmwareUpdateEnabled"] = true });
            DcfDeviceInfo device = api.Cds.Store.Devices.Where(d => d.MacAddress == "001122334471").Single();
            Assert.True(device.DeviceName == "Front desk" && device.FirmwareUpdateEnabled && device.PhoneID == "T48");

            Call(Admin, HttpMethod.Put, "users/2/phonekeys", body: new JObject
            {
                ["MacAddress"] = "001122334471", ["Keys"] = new JArray(new JObject { ["KeyIndex"] = 2, ["KeyModule"] = 0, ["Function"] = "Hold", ["Label"] = "Wait" })
            });
            JToken key = Call(Admin, HttpMethod.Get, "users/2/phonekeys?macAddress=001122334471").Single();
            Assert.True((int)key["KeyIndex"] == 2 && (string)key["Function"] == "Hold" && (string)key["Label"] == "Wait", key.ToString());
            Assert.Contains("Hold", Call(Admin, HttpMethod.Get, "hardphonekeyfunctions?culture=en-US&phone=T48").ToString());
            // The tests share the stand-in's store: the tenant's phones are re-registered by another test.
            api.Cds.Store.Devices.Delete(api.Cds.Store.Devices.IdOf(device));
        }
    }
}
