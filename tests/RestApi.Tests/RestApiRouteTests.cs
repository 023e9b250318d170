// The REST API through its own route set-up against the started
// configuration server stand-in: groups and memberships, locations, number ranges, internal
// numbers and the next free number; system settings, timezones and the administration log;
// hardphones and DECT systems; the service provider's administration profiles, trunk defaults and the trunk list's paging;
// the licence activation.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using Newtonsoft.Json.Linq;
using Xunit;

namespace RestApi.Tests
{
    [Collection(ApiCollection.Name)]
    public partial class RestApiRouteTests
    {
        private const string Admin = "admin@tenant.local:admin", Provider = "provider@tenant.local:provider", User = "user@tenant.local:user";
        private readonly ApiFixture api;
        private readonly Dictionary<string, string> tokens = new Dictionary<string, string>();

        public RestApiRouteTests(ApiFixture api)
        {
            this.api = api;
        }

        [Fact]
        public void GroupsMembershipsLocationsNumberRangesAndInternalNumbers()
        {
            // The POST answers 201 with the new group's id as the whole body, hence the direct int
            // cast; MemberIds puts user 2 in the group from the start.
            int groupId = (int)Call(Admin, HttpMethod.Post, "tenant/groups", HttpStatusCode.Created, new JObject
            {
                ["Name"] = "Sales", ["InternalNumber"] = "510", ["MemberIds"] = new JArray(2), ["RingingTime"] = 30, ["CallingType"] = "DeliveryType_SequentialFromTop",
                ["IsEveryoneGroup"] = false, ["ProfileId"] = 0, ["LocationId"] = 1, ["PlayAnnouncement"] = false, ["RecordVoiceMessage"] = false, ["RecordingCodec"] = "0"
            });
            // Putting the new group's id to user 1's group list adds user 1. The following
            // Assert.Equal compares ordered sequences, so the members must come back as "User" and
            // then "Administrator".
            Call(Admin, HttpMethod.Put, "users/1/groups", HttpStatusCode.OK, new JArray(groupId));
            Assert.Equal(new[] { "User", "Administrator" }, Call(Admin, HttpMethod.Get, "tenant/groups/" + groupId)["Members"].Select(m => (string)m["Name"]));
            // A group read and put back as it is (it holds Members, no MemberIds) keeps its members.
            Call(Admin, HttpMethod.Put, "tenant/groups/" + groupId, HttpStatusCode.OK, Call(Admin, HttpMethod.Get, "tenant/groups/" + groupId));
            Assert.Equal(new[] { "User", "Administrator" }, Call(Admin, HttpMethod.Get, "tenant/groups/" + groupId)["Members"].Select(m => (string)m["Name"]));
            // The same membership is checked from the member's side through user 2's group list.
            Assert.Contains("Sales", Call(Admin, HttpMethod.Get, "users/2/groups").Select(g => (string)g["Name"]));
            // InternalNumbers holds just the number given in the creation body.
            Assert.Equal(new[] { "510" }, Call(Admin, HttpMethod.Get, "tenant/groups/" + groupId)["InternalNumbers"].Select(n => (string)n));
            // A deleted group's numbers are free again.
            int soloId = (int)Call(Admin, HttpMethod.Post, "tenant/groups", HttpStatusCode.Created, new JObject { ["Name"] = "Solo", ["InternalNumber"] = "513" });
            // This is checked before the delete, so the later DoesNotContain cannot pass merely
            // because the number was never registered.
            Assert.Contains("513", Call(Admin, HttpMethod.Get, "tenant/internalnumbers").Select(n => (string)n["InternalNumber"]));
            Call(Admin, HttpMethod.Delete, "tenant/groups/" + soloId);
            Assert.DoesNotContain("513", Call(Admin, HttpMethod.Get, "tenant/internalnumbers").Select(n => (string)n["InternalNumber"]));

            // A location is created, read back by id and deleted; a read after the delete must
            // answer 404, and Call asserts that status.
            int locationId = (int)Call(Admin, HttpMethod.Post, "tenant/locations", HttpStatusCode.Created, new JObject
            {
                ["Name"] = "Branch", ["TimeZoneId"] = "Europe/Berlin", ["PublicAccessPrefix"] = "0", ["CountryCode"] = "49", ["AreaCode"] = "30",
                ["InternationalCallPrefix"] = "00", ["LongDistCallPrefix"] = "0"
            });
            Assert.Equal("Branch", (string)Call(Admin, HttpMethod.Get, "tenant/locations/" + locationId)["Name"]);
            Call(Admin, HttpMethod.Delete, "tenant/locations/" + locationId);
            Call(Admin, HttpMethod.Get, "tenant/locations/" + locationId, HttpStatusCode.NotFound);

            // InternalNumberId 0 with no public numbers maps a bare internal number, 511, to user
            // 2; this route answers 200, not 201.
            Call(Admin, HttpMethod.Post, "tenant/users/2/numbermappings", HttpStatusCode.OK,
                new JObject { ["InternalNumberId"] = 0, ["InternalNumber"] = "511", ["NumberType"] = "Voice", ["PublicNumbers"] = new JArray() });
            Assert.Contains("511", Call(Admin, HttpMethod.Get, "tenant/users/2/numbermappings").Select(n => (string)n["InternalNumber"]));

            // The provider login creates the trunk, and the creation body is its id. Trunk builds
            // a SIP trunk with no number ranges, so the range below is the trunk's only one.
            int trunkId = (int)Call(Provider, HttpMethod.Post, "serviceprovider/trunks/", HttpStatusCode.Created, Trunk("Main"));
            // Country 49, area 30, head 1234 and tails 00 to 99 give the block +4930123400 to
            // +4930123499. The public number +4930123405 mapped below has tail 05, so it lies in
            // this range.
            Call(Provider, HttpMethod.Post, "tenant/trunks/" + trunkId + "/numberranges", HttpStatusCode.Created, new JObject
            {
                ["CountryCode"] = "49", ["AreaCode"] = "30", ["HeadNumber"] = "1234", ["TailNumberStart"] = "00", ["TailNumberEnd"] = "99", ["NumberType"] = "RangeTypIsdn"
            });
            // Single asserts that the new trunk has exactly one range; the token is kept so it can
            // be edited and posted back whole.
            JToken numberRange = Call(Provider, HttpMethod.Get, "tenant/trunks/" + trunkId + "/numberranges")["Results"].Single();
            Assert.Equal("1234", (string)numberRange["HeadNumber"]);
            // A public number of the trunk's range is mapped, listed, and goes with the trunk.
            Call(Admin, HttpMethod.Post, "tenant/users/2/numbermappings", HttpStatusCode.OK,
                new JObject { ["InternalNumberId"] = 0, ["InternalNumber"] = "512", ["NumberType"] = "Voice", ["PublicNumbers"] = new JArray("+4930123405") });
            Assert.Contains("+4930123405", Call(Admin, HttpMethod.Get, "tenants/1/publicnumbers")["Results"].Select(n => (string)n["Number"]));
            Assert.Contains("+4930123405", Call(Admin, HttpMethod.Get, "tenant/internalnumbers").Single(n => (string)n["InternalNumber"] == "512")["PublicNumbers"].Select(n => (string)n));
            // Widening the range to a longer end leaves its number in it: no number would be dropped.
            numberRange["TailNumberEnd"] = "100";
            // The range read back is posted again with only TailNumberEnd changed, under
            // action=edit. The 201 answer lists the public numbers the changed range would
            // abandon, and that list must be empty.
            Assert.Empty(Call(Provider, HttpMethod.Post, "serviceprovider/trunks/" + trunkId + "/abandonedpublicnumbers/" + numberRange["NumberRangeId"] + "?action=edit", HttpStatusCode.Created, numberRange));
            // Deleting the trunk must also remove its mapped public number from the tenant's
            // public number list, as the next assertion shows.
            Call(Provider, HttpMethod.Delete, "tenant/trunks/" + trunkId);
            Assert.DoesNotContain("+4930123405", Call(Admin, HttpMethod.Get, "tenants/1/publicnumbers")["Results"].Select(n => (string)n["Number"]));
        }

        [Fact]
        public void SystemSettingsTimezonesAndAdministrationLog()
        {
            // The current range is saved so that the later PUT can put it back unchanged.
            JToken range = Call(Provider, HttpMethod.Get, "tenant/systemsettings")["InternalNumbersRange"];
            // Only InternalNumbersRange is sent; the new range is 500 to 599.
            Call(Provider, HttpMethod.Put, "tenant/systemsettings", HttpStatusCode.OK, new JObject { ["InternalNumbersRange"] = new JObject { ["Start"] = "500", ["End"] = "599" } });
            Assert.Equal("599", (string)Call(Provider, HttpMethod.Get, "tenant/systemsettings")["InternalNumbersRange"]["End"]);
            // No test uses a number from 500 upward before 510, so the next free number must be
            // the new range's start, 500.
            Assert.Equal("500", (string)Call(Admin, HttpMethod.Get, "tenant/nextfreenumber"));
            // The other tests' numbers lie in the range the server started with.
            Call(Provider, HttpMethod.Put, "tenant/systemsettings", HttpStatusCode.OK, new JObject { ["InternalNumbersRange"] = range });
            Assert.NotEmpty(Call(Admin, HttpMethod.Get, "tenant/timezones"));

            // This group has no internal number. Creating it must leave an administration log
            // entry whose owner is the group and whose user is the name part of the Admin login.
            Call(Admin, HttpMethod.Post, "tenant/groups", HttpStatusCode.Created, new JObject
            {
                ["Name"] = "Logged", ["RingingTime"] = 30, ["CallingType"] = "DeliveryType_SequentialFromTop", ["IsEveryoneGroup"] = false, ["ProfileId"] = 0,
                ["LocationId"] = 1, ["PlayAnnouncement"] = false, ["RecordVoiceMessage"] = false, ["RecordingCodec"] = "0"
            });
            Assert.Contains(Call(Admin, HttpMethod.Get, "tenant/administrationlog")["Results"], e => (string)e["OwnerName"] == "Logged" && (string)e["User"] == "admin@tenant.local");
        }

        [Fact]
        public void HardphonesAndDectSystemsAreCreatedListedAndDeleted()
        {
            // Unlike groups, a DECT system's creation answers with an object, so the id is read
            // from DectSystemId.
            int dectId = (int)Call(Admin, HttpMethod.Post, "tenant/dectsystems", HttpStatusCode.Created, new JObject { ["Name"] = "Dect1", ["Sari"] = "SARI1" })["DectSystemId"];
            Assert.Contains("Dect1", Call(Admin, HttpMethod.Get, "tenant/dectsystems").Select(d => (string)d["Name"]));
            Call(Admin, HttpMethod.Delete, "tenant/dectsystems/" + dectId);
            Assert.DoesNotContain("Dect1", Call(Admin, HttpMethod.Get, "tenant/dectsystems").Select(d => (string)d["Name"]));

            // The hardphone's creation answers with an object holding HardwareId. The delete below
            // passes that value as the macAddress query parameter.
            string hardwareId = (string)Call(Admin, HttpMethod.Post, "tenant/hardphones", HttpStatusCode.Created, new JObject
            {
                ["dcfDeviceType"] = "DeskPhone", ["userId"] = 2, ["macAddress"] = "000413000001", ["ipei"] = "012345678901", ["NotifyUser"] = false
            })["HardwareId"];
            Assert.Contains(hardwareId, Call(Admin, HttpMethod.Get, "tenant/hardphones")["Results"].Select(d => (string)d["HardwareId"]));
            Call(Admin, HttpMethod.Delete, "tenant/hardphones?macAddress=" + hardwareId);
            Assert.DoesNotContain(hardwareId, Call(Admin, HttpMethod.Get, "tenant/hardphones")["Results"].Select(d => (string)d["HardwareId"]));

            // A deleted user's phone goes with the user.
            int userId = (int)Call(Admin, HttpMethod.Post, "tenant/users", HttpStatusCode.Created, new JObject
            {
                ["Name"] = "Phoned", ["InternalNumber"] = "514", ["IpPbxLoginCredentials"] = new JObject { ["Login"] = "phoned@tenant.local", ["Password"] = "Secret123!" }
            });
            // The second phone has no IPEI, and it belongs to the user created just above.
            hardwareId = (string)Call(Admin, HttpMethod.Post, "tenant/hardphones", HttpStatusCode.Created, new JObject
            {
                ["dcfDeviceType"] = "DeskPhone", ["userId"] = userId, ["macAddress"] = "000413000002", ["NotifyUser"] = false
            })["HardwareId"];
            // Only the user is deleted here, so the phone's absence afterwards can come only from
            // the user's delete.
            Call(Admin, HttpMethod.Delete, "tenant/users/" + userId);
            Assert.DoesNotContain(hardwareId, Call(Admin, HttpMethod.Get, "tenant/hardphones")["Results"].Select(d => (string)d["HardwareId"]));
        }

        [Fact]
        public void ServiceProviderAdministrationProfilesAndTrunkDefaults()
        {
            // The provider sees three administration profiles in TotalCount.
            Assert.Equal(3, (int)Call(Provider, HttpMethod.Get, "serviceprovider/administrationprofiles")["TotalCount"]);
            // This POST has no body, and Call still sends an empty JSON content for it; it assigns
            // profile 2 to user 2, which the next read confirms.
            Call(Provider, HttpMethod.Post, "serviceprovider/administrationprofiles/2/users/2");
            Assert.Equal(2, (int)Call(Provider, HttpMethod.Get, "serviceprovider/administrationprofiles/users/2")["AdministrationProfile"]["AdminProfileId"]);

            // The defaults for a SIP trunk of provider profile "generic" are read and then used,
            // with a few fields overwritten by Trunk, as a trunk's creation body.
            JObject defaults = (JObject)Call(Provider, HttpMethod.Get, "serviceprovider/trunkdefaultvalues?type=SIP&providerProfileId=generic");
            Assert.Equal("Generic SIP provider", (string)defaults["SipCredentials"]["ProviderProfileName"]);
            int trunkId = (int)Call(Provider, HttpMethod.Post, "serviceprovider/trunks/", HttpStatusCode.Created, Trunk("FromDefaults", defaults));
            Assert.Equal("FromDefaults", (string)Call(Provider, HttpMethod.Get, "serviceprovider/trunks/" + trunkId)["Name"]);
            // The tenant's trunk list, one trunk a page, links to its next page.
            Call(Provider, HttpMethod.Post, "serviceprovider/trunks/", HttpStatusCode.Created, Trunk("Paged"));
            // After the second trunk the tenant has at least two trunks, so with pageSize=1 a next
            // page exists. Only the end of the link is compared, so its host part does not matter.
            Assert.EndsWith("/tenant/trunks?page=2&pageSize=1", (string)Call(Provider, HttpMethod.Get, "tenant/trunks?pageSize=1")["NextPage"]);
            // A user token is refused 403 on the provider's defaults route.
            Call(User, HttpMethod.Get, "serviceprovider/trunkdefaultvalues?type=SIP&providerProfileId=generic", HttpStatusCode.Forbidden);
        }

        /// <summary>The licence activation: the installation is not licensed, and the licence server refuses an activation.</summary>
        [Fact]
        public void LicenseActivationIsRefused()
        {
            Assert.False((bool)Call(Admin, HttpMethod.Get, "tenant/license/activation")["IsLicensed"]);
            // The activation POST itself answers 200 with false, and IsLicensed stays false
            // afterwards.
            Assert.False((bool)Call(Admin, HttpMethod.Post, "tenant/license/activation", HttpStatusCode.OK, new JObject { ["ActivationType"] = "Standard" }));
            Assert.False((bool)Call(Admin, HttpMethod.Get, "tenant/license/activation")["IsLicensed"]);
        }

        /// <summary>The licence server's connection test (the system settings' "test connection"): no licence server answers.</summary>
        [Fact]
        public void LicenseServerIsNotAvailable()
        {
            Assert.False((bool)Call(Admin, HttpMethod.Get, "tenant/license/serveravailability"));
        }

        /// <summary>The licence alerts read at a cloud-licensed installation's portal sign-in: the never-licensed installation has none.</summary>
        [Fact]
        public void LicenseAlertsOfTheUnlicensedInstallation()
        {
            Assert.Empty((JArray)Call(Admin, HttpMethod.Get, "tenant/license/alerts"));
        }

        /// <summary>A SIP trunk of the provider profile "generic" (from the given defaults when there are some).</summary>
        private static JObject Trunk(string name, JObject defaults = null)
        {
            // When defaults are given, that same JObject is changed and returned, so the caller's
            // object is altered. Without defaults, a new SIP trunk allowing two calls each way is
            // started.
            JObject trunk = defaults ?? new JObject { ["TrunkType"] = "SIP", ["Enabled"] = true, ["MaxCalls"] = 2, ["MaxIncomingCalls"] = 2, ["MaxOutgoingCalls"] = 2 };
            trunk["Name"] = name;
            trunk["LocationId"] = 1;
            // Trunks start without ranges; the tests add ranges through the number range route.
            trunk["NumberRanges"] = new JArray();
            // Defaults keep their own SIP credentials object, including its profile fields, and
            // only the keys set below are overwritten. A new trunk gets an object naming the
            // profile "generic".
            JObject sip = (JObject)trunk["SipCredentials"] ?? new JObject { ["ProviderProfileId"] = "generic" };
            // Registrar and Proxy get the same host; SipUserId and SipUserName both get the
            // trunk's name.
            sip["Registrar"] = sip["Proxy"] = "sip.example.org";
            sip["SipRealm"] = "example.org";
            sip["StunServer"] = "stun.example.org";
            sip["SipUserId"] = sip["SipUserName"] = name;
            sip["SipUserPassword"] = "secret";
            // This attaches the credentials object when it was created above rather than taken
            // from the trunk.
            trunk["SipCredentials"] = sip;
            return trunk;
        }

        /// <summary>One call of the API as the given login ("login:password"); the status must be the expected one.</summary>
        private JToken Call(string login, HttpMethod method, string path, HttpStatusCode expected = HttpStatusCode.OK, JToken body = null)
        {
            // Each login string signs in once per test class instance and then reuses its cached
            // access token. xUnit makes a new instance for each test.
            string token;
            if (!tokens.TryGetValue(login, out token))
                tokens[login] = token = (string)ApiFixture.Json(api.Login(login.Split(':')[0], login.Split(':')[1]))["AccessToken"];
            // The path is relative, so the request only works through a client whose base address
            // is set.
            HttpRequestMessage request = new HttpRequestMessage(method, path);
            // A POST always gets a JSON content, empty when there is no body, so bodiless POSTs
            // such as the profile assignment still send a content type.
            if (body != null || method == HttpMethod.Post)
                request.Content = new StringContent(body != null ? body.ToString() : string.Empty, Encoding.UTF8, "application/json");
            // A new client is made for every call with the cached token, and it is disposed of
            // after the response is read.
            using (HttpClient client = api.Client(token))
            {
                HttpResponseMessage response = client.SendAsync(request).Result;
                string text = response.Content != null ? response.Content.ReadAsStringAsync().Result : null;
                // On a status mismatch, the message names the method, the path, the numeric status
                // and the response text, so the failing route is visible.
                Assert.True(expected == response.StatusCode, method + " " + path + ": " + (int)response.StatusCode + " " + text);
                // An empty body gives null, so callers index into the result only on routes that
                // answer with a body. Any non-empty text must parse as JSON.
                return string.IsNullOrEmpty(text) ? null : JToken.Parse(text);
            }
        }
    }
}
