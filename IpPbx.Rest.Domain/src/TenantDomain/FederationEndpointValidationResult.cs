/*
 * Outcome of checking a federation endpoint: a validity flag and an error message.
 */
namespace IpPbx.Rest.Domain.TenantDomain
{
    public class FederationEndpointValidationResult
    {
        public bool IsValid { get; set; }
        public string ErrorMessage { get; set; }
    }
}
