/*
 * Query input whose Validate runs the data annotations on all properties and then rejects requests
 * that name both an instance and a tenant.
 */
using System;
using System.ComponentModel.DataAnnotations;
using IpPbx.Rest.Domain.Extensions.DataAnnotations;

namespace IpPbx.Rest.Domain.TenantDomain.Syslog
{
    public class SyslogQueryData
    {
        [Required]
        [DateTimeKind(DateTimeKind.Utc)]
        public DateTime StartDate { get; set; }

        public string InstanceName { get; set; }
        public int? TenantId { get; set; }
        public string ServiceName { get; set; } 

        public void Validate()
        {
            var context = new ValidationContext(this);
            // Throws ValidationException at the first failing attribute, so the exclusivity check
            // below runs only once those pass.
            Validator.ValidateObject(this, context, validateAllProperties: true);
            // An empty InstanceName counts as absent, so it may be combined with a TenantId.
            if (!string.IsNullOrEmpty(InstanceName))
            {
                if (TenantId.HasValue)
                {
                    throw new ValidationException(
                        "You need to specify either TenantId or InstanceName, but not both");
                }
            }
        }
    }
}
