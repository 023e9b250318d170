/*
 * Holds the parameters for adding a load-balancing task. Validate checks every property's
 * attributes and throws ValidationException if any fails.
 */
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Rest.Domain.ServiceProviderDomain
{
    public class AddLoadBalancingTaskParams
    {
        [Required]
        public int TenantID { get; set; }

        public bool UserSoftLimitExceeded { get; set; }
        public bool UserHardLimitExceeded { get; set; }

        public void Validate()
        {
            var context = new ValidationContext(this);
            Validator.ValidateObject(this, context, true);
        }
    }
}
