/*
 * Holds the fields of a request for a default trunk group. Validate first sets ProviderId to a
 * fixed value for three port bundle types, then runs DataAnnotations validation, so the length
 * check applies to that fixed value.
 */
using JetBrains.Annotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;
using IpPbx.Configuration.Model.Info;

namespace IpPbx.Rest.Domain.TenantDomain.Trunks
{
    [UsedImplicitly]
    public class TrunkGroupDefaultRequest
    {
        [Required]
        [Display(Name = "Location")]
        public string LocationName { get; set; }

        [Required(AllowEmptyStrings = false)]
        [MaxLength(50)]
        [StringLength(50)]
        [Display(Name = "Name")]
        public string Name { get; set; }

        [Required]
        [Display(Name = "Port bundle type")]
        [JsonConverter(typeof(StringEnumConverter))]
        public PortBundleType PortBundleType { get; set; }

        /// <summary>
        /// AllowEmptyStrings lets the empty default pass Required, so only null fails.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [MaxLength(50)]
        [StringLength(50)]
        [Display(Name = "Provider ID")]
        public string ProviderId { get; set; } = string.Empty;

        public void Validate()
        {
            // Bundle types not listed here keep whatever ProviderId the caller sent.
            switch(PortBundleType)
            {
                case PortBundleType.ENUM:
                    ProviderId = "enum";
                    break;

                case PortBundleType.DorteTix:
                    ProviderId = "pbxlink";
                    break;

                case PortBundleType.Analog:
                    ProviderId = "analogline";
                    break;
            }

            // Also call the default DataAnnotation validation infrastructure
            var context = new ValidationContext(this);
            // Passing true checks MaxLength and StringLength as well as Required, and a failure
            // throws ValidationException.
            Validator.ValidateObject(this, context, true);
        }
    }
}
