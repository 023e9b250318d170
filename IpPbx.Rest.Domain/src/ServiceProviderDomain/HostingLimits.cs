/*
 * Holds the per-instance user limits, a tenant maintenance window and an operations e-mail
 * address. Validate checks the attribute rules first and then the rules that compare two fields.
 */
namespace IpPbx.Rest.Domain.ServiceProviderDomain
{
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// The hosting limits for the service provider.
    /// </summary>
    public class HostingLimits
    {
        [Range(0, 100000, ErrorMessage = "Enter a value between 0 and 100000")]
        public int UserSoftLimitPerInstance { get; set; }

        [Range(0, 100000, ErrorMessage = "Enter a value between 0 and 100000")]
        public int UserHardLimitPerInstance { get; set; }

        [Range(0, 3840, ErrorMessage = "Enter a value between 0 and 3840")]
        public int TenantMaintenanceStart { get; set; }

        [Range(0, 3840, ErrorMessage = "Enter a value between 0 and 3840")]
        public int TenantMaintenanceStop { get; set; }

        [MaxLength(256)]
        [EmailAddress]
        public string EMailAddressOperations { get; set; }

        /// <summary>
        /// Throws ValidationException on the first rule that fails. Equal values pass, so start 100
        /// with stop 100 is accepted.
        /// </summary>
        public void Validate()
        {
            var context = new ValidationContext(this);
            // Passing true checks Range, MaxLength and EmailAddress as well as Required, so
            // out-of-range values fail here before the cross-field checks run.
            Validator.ValidateObject(this, context, true);

            // Example: start 200 and stop 100 throws.
            if (this.TenantMaintenanceStop < this.TenantMaintenanceStart)
            {
                throw new ValidationException("TenantMaintenanceStop should be equal or greater than TenantMaintenanceStart");
            }

            // Example: soft 500 and hard 400 throws, while soft 400 and hard 400 passes.
            if (this.UserSoftLimitPerInstance > this.UserHardLimitPerInstance)
            {
                throw new ValidationException("UserSoftLimitPerInstance should be equal or less than UserHardLimitPerInstance");
            }
        }
    }
}
