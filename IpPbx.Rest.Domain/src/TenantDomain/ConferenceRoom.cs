using System.ComponentModel.DataAnnotations;

namespace IpPbx.Rest.Domain.TenantDomain
{
    /// <summary>
    /// Creation data for Conference Room
    /// </summary>
    public class ConferenceRoom
    {
        /// <summary>
        /// Internal number, e.g. 2020
        /// </summary>
        [Required]
        public string InternalNumber { get; set; }

        /// <summary>
        /// Public number
        /// </summary>
        public string PublicNumber { get; set; }

        /// <summary>
        /// PIN of the Conference Room
        /// </summary>
        public string Pin { get; set; }

        /// <summary>
        /// Has a PIN
        /// </summary>
        public bool HasPin { get; set; }

        /// <summary>
        /// Checks only the Required InternalNumber; Pin and PublicNumber carry no attributes here.
        /// </summary>
        public void Validate()
        {  
            var context = new ValidationContext(this);
            Validator.ValidateObject(this, context, validateAllProperties: true);
        }
    }
}
