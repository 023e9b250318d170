using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using IpPbx.Configuration.Model.Entities;
using IpPbx.Configuration.Model.Info;
using Newtonsoft.Json.Linq;
using TorveRia.WSDcfFacade;
using Xunit;

namespace RestApi.Tests
{
    /// <summary>A desk phone's settings and keys through the REST routes.</summary>
    public partial class RestApiRouteTests
    {
        /// <summary>
        /// A user's desk phone, provisioned through the emulation route (as in a cloud installation: elsewhere the
        /// route fetches the phone's files from the server's fixed provisioning port), renamed (PUT tenant/hardphones),
        /// its keys written and read back (users/{UserId}/phonekeys), and its type's key functions listed (hardphonekeyfunctions).
        /// </summary>
        [Fact]
        public void DeskPhoneEditedAndKeysReadBack()
        {
            api.Cds.Store.Devices.Save(new DcfDeviceInfo { UserId = 2, DcfDeviceType = DcfDeviceType.DeskPhone, MacAddress = "001122334471" });
            CloudConnectedTests.SetAppSetting("VelvodexOn.Api.Url", "http://127.0.0.1:1/");
            try
            {
                Call(Provider, HttpMethod.Post, "tenant/emulatedcfprovisioning?macAddress=001122334471&activationKey=k1");
            }
            finally
            {
                CloudConnectedTests.SetAppSetting("VelvodexOn.Api.Url", "");
            }
            Call(Admin, HttpMethod.Put, "tenant/hardphones?macAddress=001122334471", body: new JObject { ["DeviceName"] = "Front desk", ["FirmwareUpdateEnabled"] = true });
            DcfDeviceInfo device = api.Cds.Store.Devices.Where(d => d.MacAddress == "001122334471").Single();
            Assert.True(device.DeviceName == "Front desk" && device.FirmwareUpdateEnabled && device.PhoneID == "SIP-T46S" && device.SupportedKeyModules == "EXP40");

            Call(Admin, HttpMethod.Put, "users/2/phonekeys", body: new JObject
            {
                ["MacAddress"] = "001122334471", ["Keys"] = new JArray(new JObject { ["KeyIndex"] = 2, ["KeyModule"] = 0, ["Function"] = "Hold", ["Label"] = "Wait" })
            });
            JToken key = Call(Admin, HttpMethod.Get, "users/2/phonekeys?macAddress=001122334471").Single();
            Assert.True((int)key["KeyIndex"] == 2 && (string)key["Function"] == "Hold" && (string)key["Label"] == "Wait", key.ToString());
            Assert.Contains("Hold", Call(Admin, HttpMethod.Get, "hardphonekeyfunctions?culture=en-US&phone=SIP-T46S").ToString());
            // The tests share the stand-in's store: the tenant's phones are re-registered by another test.
            api.Cds.Store.Devices.Delete(api.Cds.Store.Devices.IdOf(device));
        }

        /// <summary>
        /// A DECT handset provisioning itself through the emulation route is in the pool with its type, whose keys
        /// it has; the emulation of a base station whose MAC address the server does not know is refused.
        /// </summary>
        [Fact]
        public void HandsetProvisionedThroughEmulationAndUnknownBaseStationRefused()
        {
            Call(Admin, HttpMethod.Post, "tenant/emulatehandsetascomprovisioning?ipei=123453000001");
            DcfDeviceInfo handset = api.Cds.Store.Devices.Where(d => d.Ipei != null && d.Ipei.StartsWith("12345 3000001")).Single();
            Assert.True(handset.PhoneID == "d63" && handset.UserId == 0 && handset.DcfDeviceType == DcfDeviceType.Handset, handset.PhoneID);
            Assert.Contains("Mute", Call(Admin, HttpMethod.Get, "hardphonekeyfunctions?culture=en-US&phone=d63").ToString());
            Call(Admin, HttpMethod.Post, "tenant/emulatedectascomprovisioning?hardwareId=001122334479&dectSystemId=0", HttpStatusCode.InternalServerError);
            api.Cds.Store.Devices.Delete(handset.DeviceId);
        }
    }
}
