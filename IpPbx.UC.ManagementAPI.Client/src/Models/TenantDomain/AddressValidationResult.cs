/*
 * Wraps a single ValidationResult value in an object with no logic.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    public class AddressValidationResult
    {
        public ValidationResult Result { get; set; }
    }
}
