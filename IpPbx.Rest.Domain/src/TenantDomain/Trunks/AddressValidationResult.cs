/*
 * Carries a single ValidationResult as the outcome of a check.
 */
namespace IpPbx.Rest.Domain.TenantDomain.Trunks
{
    public class AddressValidationResult
    {
        public ValidationResult Result { get; set; }
    }
}
