/*
 * Represents one typed parameter of a port bundle, where ValueType selects which one of the Value*
 * properties carries the actual value. Validate first demands that the selected property is
 * filled, then checks every property's own attributes, so ValueType must be set to match the
 * filled value before Validate is called. The unselected value properties are only length-checked,
 * not required.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Rest.Domain.TenantDomain.Trunks
{
    public class Parameter
    {
        [Required]
        [Display(Name = "Entry ID")]
        public int? EntryId { get; set; } //ENTRY_ID

        [Required]
        [Display(Name = "Port bundle ID")]
        public int ParentId { get; set; } = default(int); //AGENT_ID

        [Required(AllowEmptyStrings = true)]
        [MaxLength(40)]
        [StringLength(40)]
        [Display(Name = "Name")]
        public string Name { get; set; } //NAME

        [Required]
        [Display(Name = "Value type")]
        public PortParameterType ValueType { get; set; } = default(PortParameterType); //VALUE_TYPE

        [MaxLength(256)]
        [StringLength(256)]
        [Display(Name = "Value string")]
        public string ValueString { get; set; } //VALUE_STRING

        [MaxLength(int.MaxValue)]
        [StringLength(int.MaxValue)]
        [Display(Name = "Value text")]
        public string ValueText { get; set; } //VALUE_TEXT

        [Display(Name = "Value int")]
        public int? ValueInt { get; set; } //VALUE_INT

        [Display(Name = "Value decimal")]
        public decimal? ValueDecimal { get; set; } //VALUE_DEC

        [Display(Name = "Value guid")]
        public Guid? ValueGuid { get; set; } //VALUE_GUID

        [MaxLength(128)]
        [Display(Name = "Value binary")]
        public byte[] ValueBinary { get; set; } //VALUE_BINARY

        [Display(Name = "Value bit")]
        public bool? ValueBit { get; set; } //VALUE_BIT

        /// <summary>
        /// Throws ValidationException at the first failure; the type-specific check runs before the
        /// attribute pass, so a missing value is reported even when another property is also too
        /// long.
        /// </summary>
        public void Validate()
        {
            var ctx = new ValidationContext(this);
            switch (ValueType)
            {
                // For T_STR and T_TEXT, AllowEmptyStrings = false rejects null, empty and
                // whitespace-only strings, so a string-typed parameter cannot be blank even though
                // Name may be empty.
                case PortParameterType.T_STR:
                    var strReq = new RequiredAttribute { AllowEmptyStrings = false };
                    strReq.Validate(ValueString, nameof(ValueString));
                    break;
                case PortParameterType.T_INT:
                    // For the nullable numeric, guid and bool kinds a default RequiredAttribute
                    // fails only on null, so 0, false or Guid.Empty pass.
                    var intReq = new RequiredAttribute();
                    intReq.Validate(ValueInt, nameof(ValueInt));
                    break;
                case PortParameterType.T_TEXT:
                    var textReq = new RequiredAttribute { AllowEmptyStrings = false };
                    textReq.Validate(ValueText, nameof(ValueText));
                    break;
                case PortParameterType.T_GUID:
                    var guidReq = new RequiredAttribute();
                    guidReq.Validate(ValueGuid, nameof(ValueGuid));
                    break;
                case PortParameterType.T_DECIMAL:
                    var decimalReq = new RequiredAttribute();
                    decimalReq.Validate(ValueDecimal, nameof(ValueDecimal));
                    break;
                case PortParameterType.T_BINARY:
                    // RequiredAttribute treats only null as missing for a byte array, so an empty
                    // array passes here; MaxLength(128) is checked later by ValidateObject.
                    var binaryReq = new RequiredAttribute();
                    binaryReq.Validate(ValueBinary, nameof(ValueBinary));
                    break;
                case PortParameterType.T_BOOL:
                    var boolReq = new RequiredAttribute();
                    boolReq.Validate(ValueBit, nameof(ValueBit));
                    break;
                // Reached by an enum value outside the listed cases, e.g. an arbitrary integer
                // cast to PortParameterType.
                default:
                    throw new ValidationException($"{ValueType} is not a valid value type");
            }

            // Checks the attributes of all properties, including the 40-character Name and the
            // length caps of the value properties; it does not repeat the type check above.
            Validator.ValidateObject(this, ctx, validateAllProperties: true);
        }
    }
}
