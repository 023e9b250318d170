/*
 * Entity kinds a tenant bulk deletion can target, from users and groups to DECT systems and base
 * stations.
 */
namespace IpPbx.Rest.Domain.TenantDomain
{
    public enum TenantBulkDeletionType
    {
        User,
        Group,
        ConferenceRoom,
        PhonebookEntry,
        IpAddressRange,
        DeskPhone,
        DeskPhoneUnassigment,
        File,
        DectSystem,
        DectBaseStation
    }
}
