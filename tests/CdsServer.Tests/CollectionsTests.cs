// The configuration server client's keyed collections, filled as the facades fill them.
using TorveRia.Proxies.Admin;
using Xunit;

namespace CdsServer.Tests
{
    public class CollectionsTests
    {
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
    }
}
