/*
 * Off is 0 and so the default; the two sync modes are 1 and 2.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    public enum PresenceStatusSyncMode
    {
        Off,

        FromTeamsToVelvodex,

        FromTeamsToVelvodexWithCallBidirectional
    }
}
