/*
 * Holds the REST input for a trunk group, with its rules set as DataAnnotations attributes.
 * Validate first calls Validate on each of SipLink, SipGateway and SipEnum that is set, then
 * checks this object's own attributes. Validator.ValidateObject throws ValidationException on a
 * failing rule and does not check inside those nested objects, so they are validated by direct
 * calls. TrunkGroupCreate adds the initial routing that a create request must carry.
 */
using IpPbx.Configuration.Model.Info;
using JetBrains.Annotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Rest.Domain.TenantDomain.Trunks
{
    public class TrunkGroup
    {
        [Required, Display(Name = "Location ID")]
        public string LocationName { get; set; }

        [Required, Display(Name = "Profile ID")]
        public string CallingRightsProfile { get; set; }

        [Required(AllowEmptyStrings = false), MaxLength(length: 50), StringLength(50), Display(Name = "Name")]
        public string Name { get; set; }

        [Required, Display(Name = "Port bundle type"), JsonConverter(typeof(StringEnumConverter))]
        public PortBundleType PortBundleType { get; set; }

        [Required(AllowEmptyStrings = true), MaxLength(length: 60), StringLength(60), Display(Name = "Provider settings name")]
        public string ProviderSettingsName { get; set; }

        /// <summary>
        /// Required on a non-nullable bool always passes, because the value cannot be null.
        /// </summary>
        [Required, Display(Name = "Custom provider settings enabled")]
        public bool CustomProviderSettingsEnabled { get; set; }

        /// <summary>
        /// AllowEmptyStrings lets an empty value pass Required while null still fails, and the
        /// default keeps an unset id valid.
        /// </summary>
        [Required(AllowEmptyStrings = true), MaxLength(length: 50), StringLength(50), Display(Name = "Provider ID")]
        public string ProviderId { get; set; } = String.Empty;

        [MaxLength(length: 256), StringLength(256), Display(Name = "Description")]
        public string Description { get; set; }

        public List<LineOutNumberReplacement> LineOutNumReplacements { get; set; } = new List<LineOutNumberReplacement>();

        [MaxLength(length: 50), StringLength(50), Display(Name = "Out bound called number conversion")]
        public string OutBoundCalledNumberConversion { get; set; }

        [MaxLength(length: 50), StringLength(50), Display(Name = "Out bound calling number conversion")]
        public string OutBoundCallingNumberConversion { get; set; }

        [MaxLength(length: 50), StringLength(50), Display(Name = "In bound called number conversion")]
        public string InBoundCalledNumberConversion { get; set; }

        [MaxLength(length: 50), StringLength(50), Display(Name = "In bound calling number conversion")]
        public string InBoundCallingNumberConversion { get; set; }

        public TrunkGroupSipLink SipLink { get; set; }

        public TrunkGroupSipGateway SipGateway { get; set; }

        public TrunkGroupSipEnum SipEnum { get; set; }

        public void Validate()
        {
            this.SipLink?.Validate();
            this.SipGateway?.Validate();
            this.SipEnum?.Validate();
            var context = new ValidationContext(this);
            Validator.ValidateObject(this, context, validateAllProperties: true);
        }    
    }

    public class TrunkGroupCreate : TrunkGroup
    {
        /// <summary>
        /// This starts as a new instance, so Required fails only when a caller sets it to null.
        /// </summary>
        [Required]
        public TrunkGroupInitialRouting InitialRouting { get; set; } = new TrunkGroupInitialRouting();
    }
}
