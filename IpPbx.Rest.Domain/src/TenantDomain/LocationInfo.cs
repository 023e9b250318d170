using System.ComponentModel.DataAnnotations;
using IpPbx.Rest.Domain.Extensions.DataAnnotations;

namespace IpPbx.Rest.Domain.TenantDomain
{
    /// <summary>
    /// Model for a location (in a tenant).
    /// </summary>
    public class LocationInfo : LocationInfoWrite
    {
        /// <summary>
        /// Unique location ID
        /// </summary>
        public int Id { get; set; }
    }

    /// <summary>
    /// Model for a location (in a tenant).
    /// </summary>
    public class LocationInfoWrite : DomainObject
    {
        /// <summary>
        /// Country code
        /// </summary>
        [Required]
        [RegularExpression(@"^[1-9][0-9]{0,4}$", ErrorMessage = "CountryCode must be between 1 and 5 digits. Leading '0' is not allowed.")]
        public string CountryCode { get; set; }


        /// <summary>
        /// Area code
        /// </summary>
        [Required]
        [RegularExpression(@"^([0-9]{1,5})?$", ErrorMessage = "AreaCode must be between 1 and 5 digits.")]
        public string AreaCode { get; set; }

        /// <summary>
        /// International call prefix
        /// </summary>
        [Required]
        [RegularExpression(@"^([0-9]{1,3})?$", ErrorMessage = "InternationalCallPrefix must be between 1 and 3 digits.")]
        public string InternationalCallPrefix { get; set; }

        /// <summary>
        /// Long distance call prefix
        /// </summary>
        [Required]
        [RegularExpression(@"^([0-9]{1,3})?$", ErrorMessage = "LongDistanceCallPrefix must be between 1 and 3 digits.")]
        public string LongDistCallPrefix { get; set; }

        /// <summary>
        /// Public access prefix
        /// </summary>
        [Required]
        [RegularExpression(@"^(?!.*([0-9]).*\1)[0-9](?:;[0-9]){0,10}$", ErrorMessage = "PublicAccessPrefix must be one digit.")]
        public string PublicAccessPrefix { get; set; }

        /// <summary>
        /// Culture information
        /// </summary>
        public string Culture { get; set; }

        /// <summary>
        /// Default Location flag
        /// </summary>
        public bool DefaultLocation { get; set; }

        /// <summary>
        /// Unique TimeZoneId
        /// </summary>
        [TimeZoneId]
        public string TimeZoneId { get; set; }

        /// <summary>
        /// Phone Number for undeliverable calls
        /// </summary>
        public string UndeliverableCallsNumber { get; set; }

        /// <summary>
        /// Description
        /// </summary>
        [StringLength(256, ErrorMessage = "Description Max Length is 256")]
        public string Description { get; set; }

        /// <summary>
        /// Name
        /// </summary>
        [Required]
        [StringLength(120, ErrorMessage = "Name Max Length is 120")]
        public string Name { get; set; }

        /// <summary>
        /// Maximum number of inter-location calls
        /// </summary>
        public int? MaxInterlocationCalls { get; set; }

        /// <summary>
        /// All regex checks run here. An empty string satisfies the optional groups in AreaCode and
        /// both prefixes, and Required already rejects an empty string.
        /// </summary>
        public void Validate()
        {
            var context = new ValidationContext(this);
            Validator.ValidateObject(this, context, validateAllProperties: true);
        }

    }
}
