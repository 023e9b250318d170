/*
 * Types for number ranges. NumberRangeInfo adds the trunk's name and ID to a range.
 * NumberRangeValidation describes a range, trunk or trunk group change to be checked. Its Validate
 * first runs the attribute checks on the request, then the range's own Validate.
 */
using System;
using System.ComponentModel.DataAnnotations;
using IpPbx.Configuration.Model.Entities;
using IpPbx.Configuration.Model.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace IpPbx.Rest.Domain.TenantDomain
{
    //This class exists because of the hierarchy rest wants
    public class NumberRangeInfo : NumberRange
    {
        public String TrunkName {get; set;}
        public Int32 TrunkId { get; set; }
    }

    public class NumberRangeValidation
    {
        /// <summary>
        /// Sent and read as the member name rather than its number.
        /// </summary>
        [JsonConverter( typeof(StringEnumConverter) )]
        public NumberRangeValidationAction Action { get; set; }

        /// <summary>
        /// nameof keeps each of these conditions in step if Action is renamed.
        /// </summary>
        [RequiredIf(nameof(Action), NumberRangeValidationAction.EditRange)]
        public NumberRange Range { get; set; }

        [RequiredIf(nameof(Action), NumberRangeValidationAction.EditRange)]
        public Int32? EditNumberRangeId { get; set; }

        [RequiredIf(nameof(Action), NumberRangeValidationAction.DeleteRange)]
        public Int32? DeleteNumberRangeId { get; set; }

        [RequiredIf(nameof(Action), NumberRangeValidationAction.DeleteTrunk)]
        public Int32? TrunkId { get; set; }

        [RequiredIf(nameof(Action), NumberRangeValidationAction.DeleteTrunkGroup)]
        public Int32? TrunkGroupId { get; set; }

        public void Validate()
        {
            ValidationContext validationContext = new ValidationContext(this);
            Validator.ValidateObject(this, validationContext, true);

            // ValidateObject does not descend into Range, so Range is validated here. For actions
            // whose requests leave Range null, such as DeleteTrunk, the ?. skips it and only the
            // attribute checks above run.
            Range?.Validate();
        }

    }
}
