/*
 * Query input for syslog lookups: a required UTC start date and optional instance, tenant and
 * service filters. Validate checks the data annotation attributes and throws ValidationException
 * on failure. It then rejects requests that set both InstanceName and TenantId.
 */
namespace IpPbx.Rest.Domain.ServiceProviderDomain.Syslog
{
    using System;
    using System.ComponentModel.DataAnnotations;

    using IpPbx.Rest.Domain.Extensions.DataAnnotations;

    public class SyslogQueryData
    {
        [Required]
        [DateTimeKind(DateTimeKind.Utc)]
        // ReSharper disable once UnusedAutoPropertyAccessor.Global
        public DateTime StartDate { get; set; }

        public string InstanceName { get; set; }

        public int? TenantId { get; set; }

        public string ServiceName { get; set; }

        public void Validate()
        {
            var validationContext = new ValidationContext(this);

            // Passing true validates all property attributes, not only Required.
            Validator.ValidateObject(this, validationContext, true);

            // An empty InstanceName counts as unset, so setting neither filter, or only one,
            // passes.
            if (!string.IsNullOrEmpty(InstanceName))
            {
                if (TenantId.HasValue)
                {
                    throw new ValidationException("You need to specify either TenantId or InstanceName, but not both");
                }
            }
        }
    }
}
