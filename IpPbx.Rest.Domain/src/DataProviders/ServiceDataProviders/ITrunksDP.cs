/*
 * Trunk contract: default values for a new trunk by tenant, type and provider profile; create
 * returning an id; edit and delete; and paged trunk and trunk-group lists with an optional name
 * that defaults to empty. The aliases tie Trunk, TrunkType and TrunkWrite to the service provider
 * namespace, because TenantDomain is imported too.
 */
using IpPbx.Rest.Domain.ServiceProviderDomain;
using IpPbx.Rest.Domain.TenantDomain;
using Trunk = IpPbx.Rest.Domain.ServiceProviderDomain.Trunk;
using TrunkType = IpPbx.Rest.Domain.ServiceProviderDomain.TrunkType;
using TrunkWrite = IpPbx.Rest.Domain.ServiceProviderDomain.TrunkWrite;

namespace IpPbx.Rest.Domain.DataProviders.ServiceDataProviders
{
    public interface ITrunksDP
    {
        Trunk GetTrunkDefaultValue(int tenantId, TrunkType type, string providerProfileId);
        int CreateTrunk(TrunkWrite trunk);
        bool DeleteTrunk(int trunkId);
        void EditTrunk(int trunkId, TrunkWrite trunk);
        Trunk GetTrunkById(int trunkId);
        DomainList<ShortTrunkInfo> GetTrunks(int page, int pageSize, string name = "");
        DomainList<TrunkGroupInfo> GetTrunkGroups(int page, int pageSize, string name = "");
    }
}
