// Calling-rights profiles and a user's features through the REST API's own route set-up
// against the started configuration server stand-in.
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using Xunit;

namespace RestApi.Tests
{
    public partial class RestApiRouteTests
    {
        /// <summary>A calling-rights profile with two entries is created, read and deleted; an unknown profile is not found.</summary>
        [Fact]
        public void CallingRightsProfileWithEntriesCreatedReadAndDeleted()
        {
            int profileId = (int)Call(Admin, HttpMethod.Post, "tenant/callingrights", HttpStatusCode.Created, new JObject { ["Name"] = "No premium", ["Description"] = "blocks 0900" });
            int denied = (int)Call(Admin, HttpMethod.Post, "tenant/callingrights/" + profileId + "/entries", HttpStatusCode.Created, new JObject { ["CalledParty"] = "0900*", ["Deny"] = true });
            Call(Admin, HttpMethod.Post, "tenant/callingrights/" + profileId + "/entries", HttpStatusCode.Created, new JObject { ["CalledParty"] = "00*", ["Deny"] = false });
            Assert.Equal("No premium", (string)Call(Admin, HttpMethod.Get, "tenant/callingrights/" + profileId)["Name"]);
            Assert.Contains("No premium", Call(Admin, HttpMethod.Get, "tenant/callingrights")["Results"].Select(p => (string)p["Name"]));
            Assert.Equal(new[] { "0900*", "00*" }, Call(Admin, HttpMethod.Get, "tenant/callingrights/" + profileId + "/entries").Select(e => (string)e["CalledParty"]));
            Assert.True((bool)Call(Admin, HttpMethod.Get, "tenant/callingrights/" + profileId + "/entries/" + denied)["Deny"]);

            Call(Admin, HttpMethod.Delete, "tenant/callingrights/" + profileId + "/entries/" + denied);
            Assert.Equal(new[] { "00*" }, Call(Admin, HttpMethod.Get, "tenant/callingrights/" + profileId + "/entries").Select(e => (string)e["CalledParty"]));
            Call(Admin, HttpMethod.Delete, "tenant/callingrights/" + profileId);
            Call(Admin, HttpMethod.Get, "tenant/callingrights/" + profileId, HttpStatusCode.NotFound);
        }

        /// <summary>
        /// A user's call intrusion numbers and presence are read as stored; the feature list holds
        /// nothing unlicensed; the media encryption is changed and read back.
        /// </summary>
        [Fact]
        public void UserCallIntrusionFeatureListPresenceAndMediaEncryption()
        {
            int userId = api.Cds.Store.FindAccount(api.Cds.Settings.UserLogin).UserId;
            api.Cds.Store.SetUserItem(userId, "IntrusionNumbers", new[] { "555" });
            Assert.Equal("555", (string)Call(Admin, HttpMethod.Get, "users/" + userId + "/callintrusion").Single()["Number"]);

            Assert.Empty(Call(Admin, HttpMethod.Get, "users/" + userId + "/featurelist"));

            api.Cds.Store.SetUserItem(userId, "RichPresence", new CdsServer.CdsStore.RichPresence { Away = true, AwayText = "At lunch", Expiration = DateTime.Now.AddHours(1) });
            JToken presence = Call(User, HttpMethod.Get, "users/" + userId + "/presenceconfiguration");
            Assert.True((bool)presence["IsAway"] && (string)presence["AwayText"] == "At lunch", presence.ToString());

            Call(Admin, HttpMethod.Put, "users/" + userId + "/mediatypeencryption?mediaTypeEncryption=2");
            Assert.Equal(2, (int)Call(User, HttpMethod.Get, "users/" + userId + "/mediatypeencryption"));
        }

        /// <summary>
        /// A user's fax forwarding is saved and read back twenty times in a row (each call
        /// opens the fax server's duplex session on the stand-in's net.tcp port, which holds ten).
        /// </summary>
        [Fact]
        public void FaxForwardingSavedAndReadTwentyTimes()
        {
            int userId = api.Cds.Store.FindAccount(api.Cds.Settings.UserLogin).UserId;
            var rounds = Task.Run(() =>
            {
                for (int i = 0; i < 20; i++)
                {
                    var address = "fax" + i + "@tenant.local";
                    Call(Admin, HttpMethod.Post, "users/" + userId + "/faxforwarding", HttpStatusCode.OK, new JObject { ["Emails"] = new JArray(new JObject { ["EmailAddress"] = address, ["AttachmentType"] = "PDF" }) });
                    Assert.Equal(address, (string)Call(Admin, HttpMethod.Get, "users/" + userId + "/faxforwarding")["Emails"].Single()["EmailAddress"]);
                }
            });
            Assert.True(rounds.Wait(TimeSpan.FromMinutes(3)), "the fax forwarding calls hang");
        }

        /// <summary>
        /// A plain user reads and saves its own fax forwarding (over the fax server's
        /// duplex session), and is refused the administrator's, which stays as it was saved.
        /// </summary>
        [Fact]
        public void PlainUserRefusedAnotherUsersFaxForwarding()
        {
            string admins = "users/" + api.Cds.Store.FindAccount(api.Cds.Settings.AdminLogin).UserId + "/faxforwarding";
            string own = "users/" + api.Cds.Store.FindAccount(api.Cds.Settings.UserLogin).UserId + "/faxforwarding";
            Func<string, JObject> emailTo = address => new JObject { ["Emails"] = new JArray(new JObject { ["EmailAddress"] = address, ["AttachmentType"] = "PDF" }) };
            Call(Admin, HttpMethod.Post, admins, HttpStatusCode.OK, emailTo("admin-fax@tenant.local"));

            Call(User, HttpMethod.Get, admins, HttpStatusCode.Unauthorized);
            Call(User, HttpMethod.Post, admins, HttpStatusCode.Unauthorized, emailTo("x@example.com"));
            Assert.Equal("admin-fax@tenant.local", (string)Call(Admin, HttpMethod.Get, admins)["Emails"].Single()["EmailAddress"]);

            Call(User, HttpMethod.Post, own, HttpStatusCode.OK, emailTo("user-fax@tenant.local"));
            Assert.Equal("user-fax@tenant.local", (string)Call(User, HttpMethod.Get, own)["Emails"].Single()["EmailAddress"]);
        }
    }
}
