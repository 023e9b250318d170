/*
 * Carries the internal number to check and a CurrentValue that is passed to the collision lookup.
 */
using IpPbx.Rest.Domain;

namespace IpPbx.Rest.Domain.Validators
{
    public class InternalNumberValidationRequest
    {
        public string InternalNumber { get; set; }
        public string CurrentValue { get; set; }
    }
}
