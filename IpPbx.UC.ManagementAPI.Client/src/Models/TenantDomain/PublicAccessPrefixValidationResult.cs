/*
 * Outcome text of a prefix check plus the value it found invalid.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    public class PublicAccessPrefixValidationResult
    {
        public string ValidationResult { get; set; }

        public string InvalidValue { get; set; }
    }
}
