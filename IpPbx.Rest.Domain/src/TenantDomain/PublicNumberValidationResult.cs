/*
 * Adds an IsAllowed flag to the inherited validation result fields.
 */
using TorroTia.Enums;

namespace IpPbx.Rest.Domain.TenantDomain
{
    public class PublicNumberValidationResult : InternalNumberValidationResult
    {
         public bool IsAllowed { get; set; }
    }
}
