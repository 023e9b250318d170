/*
 * None is 3, not 0, so an unset value reads as ExternalCalls.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    public enum TrunkGroupInitialRoutingType
    {
        ExternalCalls,
        
        ExternalCallIncludingUnknownInternals,

        InternalNumbers,
        
        None,
        
        SingleNumber
    }
}
