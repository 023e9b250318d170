/*
 * Model wrapping a single boolean flag, Enabled, which defaults to false until it is set.
 */
using IpPbx.UC.ManagementAPI.Client.Models.ServiceProviderDomain;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.Models.GroupDomain;
using IpPbx.UC.ManagementAPI.Client.Models.Global;

namespace IpPbx.UC.ManagementAPI.Client.Models
{
    public class BooleanValue
    {
        public bool Enabled { get; set; }
    }
}
