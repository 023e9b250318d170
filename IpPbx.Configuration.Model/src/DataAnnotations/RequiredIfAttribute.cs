/*
 * Makes a value required only when another property of the validated object, compared by ToString,
 * matches one of the given values; otherwise validation passes whatever the value. For example,
 * RequiredIf("Type", new object[] { DeviceConfigType.Dcf, DeviceConfigType.DcfDect }) requires the
 * value while Type is Dcf or DcfDect.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;


namespace IpPbx.Configuration.Model.DataAnnotations
{
    public class RequiredIfAttribute : RequiredAttribute
    {
        private readonly string _testedPropertyName;
        private readonly List<object> _testedPropertyDesiredValues;

        public RequiredIfAttribute(string propertyName, object desiredValue)
        {
            _testedPropertyName = propertyName;
            _testedPropertyDesiredValues = new List<object> { desiredValue };
        }

        public RequiredIfAttribute(string propertyName, object[] desiredValues)
        {
            _testedPropertyName = propertyName;
            _testedPropertyDesiredValues = new List<object>(desiredValues);
        }

        protected override ValidationResult IsValid(object value, ValidationContext validationContext)
        {
            // A property name not found on the runtime type fails validation with that name in the
            // message.
            PropertyInfo property = validationContext.ObjectType.GetProperty(_testedPropertyName);
            if (property == null)
            {
                return new ValidationResult("unknown property " + _testedPropertyName);
            }

            object propertyTestedValue = property.GetValue(validationContext.ObjectInstance, null);
            // All with != is true only when no desired value matches, so a single match is enough
            // to enforce RequiredAttribute.
            if (_testedPropertyDesiredValues.All(v => propertyTestedValue.ToString() != v.ToString()))
            {
                return ValidationResult.Success;
            }

            return base.IsValid(value, validationContext);
        }

        /// <summary>
        /// Uses the resource string first, then ErrorMessage, then RequiredAttribute's own message.
        /// A {0} in the first two is replaced here with the field name.
        /// </summary>
        public override string FormatErrorMessage(string name)
        {
            string s = null;

            if (ErrorMessageResourceType != null && !string.IsNullOrWhiteSpace(ErrorMessageResourceName))
            {
                System.Resources.ResourceManager value = new System.Resources.ResourceManager(ErrorMessageResourceType);
                s = value.GetString(ErrorMessageResourceName);
            }
            else if (!string.IsNullOrWhiteSpace(ErrorMessage))
            {
                s = ErrorMessage;
            }

            if (!string.IsNullOrWhiteSpace(s) && s.Contains("{0}"))
            {
                s = string.Format(s, name);
            }

            return s ?? base.FormatErrorMessage(name);
        }
    }
}
