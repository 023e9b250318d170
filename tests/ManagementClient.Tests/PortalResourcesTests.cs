using System.Globalization;
using Xunit;

namespace ManagementClient.Tests
{
    public class PortalResourcesTests
    {
        // Job 4: a portal resource key returns its English text.
        [Fact]
        public void ResourceKeyReturnsItsEnglishText()
        {
            IpPbx.UC.Portal.Resources.Resources.Culture = new CultureInfo("en-US");

            Assert.Equal("Are you sure you want to delete the selected Users?", IpPbx.UC.Portal.Resources.Resources.Users_Removal_Message);
        }
    }
}
