using System.ComponentModel.DataAnnotations;

namespace IpPbx.Rest.Domain.TenantDomain
{
    /// <summary>
    /// Defines a public telephone number.
    /// </summary>
    public class PublicNumberInfo : DomainObject
    {
        /// <summary>
        /// Id of the PublicNumber
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Public telephone number.
        /// </summary>
        [StringLength(256)]
        public string Number { get; set; }

        /// <summary>
        /// Only the 256-character limit on Number is enforced; a null Number passes.
        /// </summary>
        public void Validate()
        {
            var context = new ValidationContext(this);
            Validator.ValidateObject(this, context, validateAllProperties: true);
        }
    }
}
