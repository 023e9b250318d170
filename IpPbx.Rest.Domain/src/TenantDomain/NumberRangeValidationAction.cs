/*
 * Operation being validated: editing a range, or deleting a range, trunk or trunk group.
 */
using IpPbx.Configuration.Model.Info;

namespace IpPbx.Rest.Domain.TenantDomain
{
    public enum NumberRangeValidationAction
    {
        EditRange = 0,
        DeleteRange,
        DeleteTrunk,
        DeleteTrunkGroup
    }
}
