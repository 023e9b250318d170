/*
 * Tests CdsRestApiAccess against ClientRestStandIn. The access reads the server and user from
 * LineManager.Current and the password from PasswordStorage, and with these it gets a token and
 * reads the messaging system version. The version comes from the user data but drops to 0 once the
 * federation configuration stops marking an operator tenant, or when no token can be had. The
 * collection keeps these tests from running in parallel with others that replace the static
 * LineManager.Current.
 */
using System;
using ClientHost;
using DorriNo.CdsApi;
using IpPbx.CommonLogin;
using Newtonsoft.Json.Linq;
using Xunit;

namespace ClientHost.Tests
{
    [Collection("LineManager")]
    public class CdsRestApiTests
    {
        // The client REST's port is fixed in CdsRestApiConfiguration.GetBaseUri.
        private const int Port = 9100;

        [Fact]
        public void TokenIsAcquiredWithTheSavedPasswordAndTheMessagingSystemVersionIsRead()
        {
            using (var rest = StartRest(out var api, "secret"))
            {
                var token = api.RetrieveToken();

                Assert.Equal(42, token.UserId);
                Assert.False(string.IsNullOrEmpty(token.AccessToken));
                Assert.Equal(3, api.RetrieveMessagingSystemVersion());
                rest.FederationConfig[42]["OperatorTenant"] = false;
                Assert.Equal(0, new CdsRestApiAccess(new CdsRestApiConfiguration()).RetrieveMessagingSystemVersion());
            }
        }

        [Fact]
        public void AWrongSavedPasswordGivesNoToken()
        {
            using (StartRest(out var api, "wrong"))
            {
                Assert.Null(api.RetrieveToken());
                Assert.Equal(0, api.RetrieveMessagingSystemVersion());
            }
        }

        private static ClientRestStandIn StartRest(out CdsRestApiAccess api, string savedPassword)
        {
            LineManager.Current = new LineManager(1) { Server = "localhost", User = "alice", AuthMode = 1 };
            PasswordStorage.SavePassword("localhost", "alice", savedPassword);
            var rest = new ClientRestStandIn("localhost", Port);
            rest.Users["alice"] = Tuple.Create("secret", 42);
            rest.UserData[42] = new JObject { ["MessagingSystem"] = 3 };
            rest.FederationConfig[42] = new JObject { ["FederationEnabled"] = true, ["TenantDomain"] = "tenant.example.test", ["Confirmed"] = true, ["OperatorTenant"] = true };
            api = new CdsRestApiAccess(new CdsRestApiConfiguration());
            return rest;
        }
    }
}
