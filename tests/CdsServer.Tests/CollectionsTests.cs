// The configuration server client's keyed collections, filled as the facades fill them.
using TorveRia.Proxies.Admin;
using TorveRia.Proxies.PhoneClient;
using Xunit;

namespace CdsServer.Tests
{
    public class CollectionsTests
    {
        /// <summary>
        /// Public 12 with internal 3 and public 1 with internal 23 both read 123 when their digits
        /// are written side by side; the test needs two entries, and a lookup by (12, 3) must
        /// return the first object itself.
        /// </summary>
        [Fact]
        public void NumberMappingsWhoseIdsRunTogether_StayApart()
        {
            NumberMappingAdminViewPrimaryCollection mappings = new NumberMappingAdminViewPrimaryCollection();
            NumberMappingAdminViewEntry first = new NumberMappingAdminViewEntry { PublicNumberID = 12, InternalNumberID = 3 };
            mappings.Add(first);
            mappings.Add(new NumberMappingAdminViewEntry { PublicNumberID = 1, InternalNumberID = 23 });
            Assert.Equal(2, mappings.Count);
            Assert.Same(first, mappings.GetObjectByPrimaryKey(12, 3));
        }

        [Fact]
        public void CallbackRequestsWhoseIdsRunTogether_StayApart()
        {
            UserPhoneCallbackRequestPrimaryCollection requests = new UserPhoneCallbackRequestPrimaryCollection();
            requests.Add(new UserPhoneCallbackRequestEntry { IpPbxPhoneCallID = 12, CalledUserID = 3 });
            // Only (12, 3) was added, so (1, 23) must be absent even though both write as 123.
            Assert.False(requests.ContainsObjectByPrimaryKey(1, 23));
        }
    }
}
