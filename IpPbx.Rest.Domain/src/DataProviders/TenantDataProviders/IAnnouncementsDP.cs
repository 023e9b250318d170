/*
 * Contract for hold-music and default announcement settings: each pair reads a settings object for
 * a tenant id and writes one back.
 */
using IpPbx.Rest.Domain.TenantDomain;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders
{
    public interface IAnnouncementsDP
    {
        MediaOnHoldSettings GetMediaOnHoldSettings(int tenantId);
        void SetMediaOnHoldSettings(int tenantId, MediaOnHoldSettings settings);
        DefaultAnnouncementSettings GetDefaultAnnouncementSettings(int tenantId);
        void SetDefaultAnnouncementSettings(int tenantId, DefaultAnnouncementSettings settings);
    }
}
