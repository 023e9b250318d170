/*
 * Pairs a called party of up to 128 characters with a deny flag; Validate throws a
 * ValidationException at the first attribute check that fails.
 */
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Rest.Domain.TenantDomain
{
    public class CallingRightsProfileEntryWrite : DomainObject
    {
        [Editable(false)]
        [Required]
        [StringLength(128)]
        public string CalledParty { get; set; }

        [Editable(false)]
        [Required]
        public bool Deny { get; set; }

        public void Validate()
        {
            var context = new ValidationContext(this);
            Validator.ValidateObject(this, context, validateAllProperties: true);
        }
    }
}
