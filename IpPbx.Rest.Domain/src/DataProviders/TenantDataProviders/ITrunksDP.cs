/*
 * Lists trunks and trunk groups with page and pageSize, and trunk groups also take an optional
 * name that defaults to empty.
 */
using IpPbx.Rest.Domain.TenantDomain;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders
{
    public interface ITrunksDP
    {
        DomainList<ShortTrunkInfo> GetTrunks(int page, int pageSize);

        DomainList<TrunkGroupInfo> GetTrunkGroups(int page, int pageSize, string name = "");
    }
}
