/*
 * A value to check against a named rule, optionally tied to a principal id.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    public class UserValueValidation
    {
        public int? PrincipalId { get; set; }
        public string ValidationRule { get; set; }
        public string Value { get; set; }
    }
}
