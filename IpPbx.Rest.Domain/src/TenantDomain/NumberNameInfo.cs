/*
 * Result of checking one name or number. It holds the Check mode and original input, flags for
 * what the value was recognized as (canonical number, email, internal number, SIP user ID, name,
 * MAC address, deployment PIN), and the canonical form. The nullable Free, Allowed and Used flags
 * carry availability answers and stay null when no answer is set.
 */
namespace IpPbx.Rest.Domain.TenantDomain
{
    public class NumberNameInfo
    {
        public NumberOrNameCheck Check { get; set; }
        public string OriginalNameOrNumber { get; set; }
        public bool IsCanonicalNumber { get; set; }
        public bool IsEmailAddress { get; set; }
        public bool IsInternalNumber { get; set; }
        public bool IsSipUserId { get; set; }
        public bool IsName { get; set; }
        public bool IsMacAddress { get; set; }
        public bool IsDeploymentPin { get; set; }
        public string CanonicalFormat { get; set; }
        public bool? FreePublicNumber { get; set; }
        public bool? AllowedPublicNumber { get; set; }
        public bool? FreeUserEmailAddress { get; set; }
        public bool? FreeInternal { get; set; }
        public bool? UsedInternal { get; set; }
        public bool? FreeSipUserId { get; set; }
        public bool? FreeUserDisplayName { get; set; }
        public bool? FreeGroupName { get; set; }
        public bool? FreeUserMacAddress { get; set; }
    }
}
