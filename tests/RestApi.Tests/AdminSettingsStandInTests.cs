// The REST API's admin settings routes through its own route set-up against the started
// configuration server stand-in: S3 and file-system configuration, technical contact, admin
// notes, special service settings, connected sites and a user's client switches.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using IpPbx.Configuration.Model.Entities;
using Newtonsoft.Json.Linq;
using Xunit;

namespace RestApi.Tests
{
    public partial class RestApiRouteTests
    {
        [Fact]
        public void S3AndFileSystemConfigurationArePutAndReadBack()
        {
            // The `Action` field picks what the PUT does. `Persist` stores the settings, while the
            // later `TestConnection` only probes them. The S3 read-back below therefore sees
            // exactly what this call stored.
            Call(Admin, HttpMethod.Put, "tenant/s3configuration", HttpStatusCode.OK, new JObject
            {
                ["Action"] = "Persist", ["ServiceUrl"] = "http://127.0.0.1:1/", ["Credentials"] = new JObject { ["AccessKey"] = "key-1", ["SecretKey"] = "secret" }
            });
            JToken s3 = Call(Admin, HttpMethod.Get, "tenant/s3configuration");
            // The read-back shape is flat: the access key comes back at the top level, not under
            // `Credentials` as it was sent.
            Assert.Equal("key-1", (string)s3["AccessKey"]);
            Assert.Equal("http://127.0.0.1:1/", (string)s3["ServiceUrl"]);
            Call(Admin, HttpMethod.Delete, "tenant/s3configuration");
            // After the delete, the GET still answers OK, but its body is JSON null. `Call` parses
            // that into a token of type Null, not a C# null, so `.Type` can be read here.
            Assert.Equal(JTokenType.Null, Call(Admin, HttpMethod.Get, "tenant/s3configuration").Type);

            // The temp folder is a path that exists wherever the tests run, and the assertion
            // below expects the connection test to report it as connected.
            string folder = Path.GetTempPath();
            JToken tested = Call(Admin, HttpMethod.Put, "tenant/filesystemconfiguration", HttpStatusCode.OK, new JObject
            {
                ["Action"] = "TestConnection", ["Path"] = folder, ["Credentials"] = new JObject { ["Username"] = "files", ["Password"] = "pw", ["Domain"] = "D" }
            });
            Assert.True((bool)tested["Connected"]);
            Call(Admin, HttpMethod.Put, "tenant/filesystemconfiguration", HttpStatusCode.OK, new JObject
            {
                ["Action"] = "Persist", ["Path"] = folder, ["Credentials"] = new JObject { ["Username"] = "files", ["Password"] = "pw", ["Domain"] = "D" }
            });
            JToken fileSystem = Call(Admin, HttpMethod.Get, "tenant/filesystemconfiguration");
            Assert.Equal(folder, (string)fileSystem["Path"]);
            // The request sent `Username` but the read-back key is `UserName`. JObject lookups are
            // case-sensitive, so this pins the casing of the stored shape.
            Assert.Equal("files", (string)fileSystem["UserName"]);
        }

        [Fact]
        public void TechnicalContactIsPutAndReadBack()
        {
            Call(Admin, HttpMethod.Put, "tenant/technicalcontactconfiguration", HttpStatusCode.OK, new JObject
            {
                ["Type"] = (int)TechnicalContactSourceType.Direct, ["DirectContact"] = new JObject { ["Name"] = "Help desk", ["EMail"] = "help@tenant.local", ["PublicNumber"] = "+4930555" }
            });
            // `Type` is sent and compared as the enum's integer value, so the JSON carries a
            // number, not the enum's name.
            Assert.Equal((int)TechnicalContactSourceType.Direct, (int)Call(Admin, HttpMethod.Get, "tenant/technicalcontactconfiguration")["Type"]);
            JToken contact = Call(Admin, HttpMethod.Get, "tenant/technicalcontact");
            Assert.Equal("Help desk", (string)contact["Name"]);
            Assert.Equal("help@tenant.local", (string)contact["EMail"]);
            // A direct contact without a name is refused.
            Call(Admin, HttpMethod.Put, "tenant/technicalcontactconfiguration", HttpStatusCode.BadRequest, new JObject
            {
                ["Type"] = (int)TechnicalContactSourceType.Direct, ["DirectContact"] = new JObject { ["Name"] = "", ["EMail"] = "help@tenant.local" }
            });
            // The operation declares no fault of the server's kind: its fault comes as an error with the server's message.
            Assert.Contains("9999 not found", (string)Call(Admin, HttpMethod.Put, "tenant/technicalcontactconfiguration", HttpStatusCode.InternalServerError,
                new JObject { ["Type"] = (int)TechnicalContactSourceType.User, ["UserId"] = 9999 })["Message"]);
            // Reading the contact again after the two refused PUTs shows that neither of them
            // overwrote the stored direct contact.
            Assert.Equal("Help desk", (string)Call(Admin, HttpMethod.Get, "tenant/technicalcontact")["Name"]);
        }

        [Fact]
        public void AdminNotesArePutReadBackAndDeleted()
        {
            // `CreatedBy` is sent empty, yet the read below expects the admin login there. The
            // value therefore comes from the caller's token, not from the body.
            int id = (int)Call(Admin, HttpMethod.Post, "tenant/adminnotes", HttpStatusCode.Created, new JObject { ["Note"] = "Backup on Friday", ["CreatedBy"] = "" })["Id"];
            Call(Admin, HttpMethod.Put, "tenant/adminnotes/" + id, HttpStatusCode.OK, new JObject { ["Id"] = id, ["Note"] = "Backup on Monday", ["CreatedBy"] = "" });
            // `Single` throws when the note appears zero or several times. This also proves that
            // the PUT changed the note in place instead of adding one.
            JToken note = Call(Admin, HttpMethod.Get, "tenant/adminnotes")["Results"].Single(n => (int)n["Id"] == id);
            Assert.Equal("Backup on Monday", (string)note["Note"]);
            Assert.Equal("admin@tenant.local", (string)note["CreatedBy"]);
            Call(Admin, HttpMethod.Delete, "tenant/adminnotes/" + id);
            Assert.DoesNotContain(id, Call(Admin, HttpMethod.Get, "tenant/adminnotes")["Results"].Select(n => (int)n["Id"]));
            // A note not stored is not found.
            Call(Admin, HttpMethod.Put, "tenant/adminnotes/" + id, HttpStatusCode.NotFound, new JObject { ["Id"] = id, ["Note"] = "gone", ["CreatedBy"] = "" });
            // A second delete of the same id must also answer NotFound, not OK.
            Call(Admin, HttpMethod.Delete, "tenant/adminnotes/" + id, HttpStatusCode.NotFound);
        }

        [Fact]
        public void SpecialServiceSettingsArePutAndReadBack()
        {
            // The service's settings as the service stored them.
            api.Cds.Store.SetItem("CDS/ServiceSettings", new List<ServiceSetting>
            {
                new ServiceSetting { Service = "LinkManager", HostName = "pbx", Key = "Timeout", ValueType = ServiceSettingValueType.Dword, ValueDword = 30, Default = true }
            });
            // The stored entry uses the Dword value type, while this body says `Numeric`. The PUT
            // must accept that pairing, since ValueDword moves from 30 to 45.
            JObject setting = new JObject { ["Service"] = "LinkManager", ["HostName"] = "pbx", ["Key"] = "Timeout", ["ValueType"] = "Numeric", ["ValueDword"] = 45 };
            Call(Provider, HttpMethod.Put, "tenant/specialservicesettings", HttpStatusCode.OK, new JArray(setting));
            Assert.Equal(45, (int)Call(Provider, HttpMethod.Get, "tenant/specialservicesettings").Single(s => (string)s["Key"] == "Timeout")["ValueDword"]);
            // With `ResetToDefault` set on the same body, the next PUT brings back the stored 30
            // and ignores the 45 still in ValueDword.
            setting["ResetToDefault"] = true;
            Call(Provider, HttpMethod.Put, "tenant/specialservicesettings", HttpStatusCode.OK, new JArray(setting));
            Assert.Equal(30, (int)Call(Provider, HttpMethod.Get, "tenant/specialservicesettings").Single(s => (string)s["Key"] == "Timeout")["ValueDword"]);
            // A numeric setting can't become a text one.
            setting["ValueType"] = "Text";
            // Provider login is used for every call of this route, as for the trunk routes.
            Call(Provider, HttpMethod.Put, "tenant/specialservicesettings", HttpStatusCode.BadRequest, new JArray(setting));
        }

        [Fact]
        public void ConnectedSiteIsListedSyncedAndDeleted()
        {
            int siteId = api.Cds.Store.ConnectedSites.Save(new TorveRia.WSAdminFacade.TConnectedSiteEnum.TConnectedSiteEntry { m_MasterServer = "pbx-branch", m_LastConfirmation_Is_Null = true }).m_ConnectedIpPbxID;
            JToken site = Call(Admin, HttpMethod.Get, "tenant/connectedsites").Single(s => (int)s["ConnectedIpPbxId"] == siteId);
            Assert.Equal("pbx-branch", (string)site["ConnectedServer"]);
            Assert.Equal(JTokenType.Null, site["LastSyncDate"].Type);
            // A PUT with no body starts the sync, and the next read expects this site's
            // `LastSyncDate` to be set.
            Call(Admin, HttpMethod.Put, "tenant/connectedsites");
            Assert.NotEqual(JTokenType.Null, Call(Admin, HttpMethod.Get, "tenant/connectedsites").Single(s => (int)s["ConnectedIpPbxId"] == siteId)["LastSyncDate"].Type);
            // The delete answers a JSON boolean. It is true when a site was removed, and false on
            // the repeat below, once no site with that id remains.
            Assert.True((bool)Call(Admin, HttpMethod.Delete, "tenant/connectedsites?siteId=" + siteId));
            Assert.DoesNotContain(siteId, Call(Admin, HttpMethod.Get, "tenant/connectedsites").Select(s => (int)s["ConnectedIpPbxId"]));
            Assert.False((bool)Call(Admin, HttpMethod.Delete, "tenant/connectedsites?siteId=" + siteId));
        }

        [Fact]
        public void UsersSwitchesAreReadAndChanged()
        {
            int userId = api.Cds.Store.FindAccount(api.Cds.Settings.UserLogin).UserId;
            // The switch reads false before the change, so the true read after the PUT shows that
            // the PUT took effect.
            Assert.False((bool)Call(Admin, HttpMethod.Get, "tenants/1/switches/" + userId)["AlwaysOnTop"]);
            Call(Admin, HttpMethod.Put, "tenants/1/switches/" + userId, HttpStatusCode.OK, new JObject { ["AlwaysOnTop"] = true, ["IsSecondCallEnabled"] = true });
            JToken switches = Call(Admin, HttpMethod.Get, "tenants/1/switches/" + userId);
            Assert.True((bool)switches["AlwaysOnTop"]);
            Assert.True((bool)switches["IsSecondCallEnabled"]);
            // A switch left out of the PUT body still reads false afterwards.
            Assert.False((bool)switches["PopUpOnIncomingCall"]);
            // The user's call signaling shows the same flag.
            Assert.True((bool)Call(Admin, HttpMethod.Get, "users/" + userId + "/callsignaling")["IsSecondCallEnabled"]);
        }
    }
}
