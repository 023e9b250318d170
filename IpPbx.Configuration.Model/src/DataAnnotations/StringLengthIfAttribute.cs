/*
 * Applies StringLengthAttribute's maximum length only when another property of the validated
 * object, compared by ToString, equals the given value. For example, StringLengthIf(20, "Type",
 * "Legacy") limits the value to 20 characters only while Type is Legacy.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;
using System.Text;

namespace IpPbx.Configuration.Model.DataAnnotations
{
    public class StringLengthIfAttribute : StringLengthAttribute
    {
        string _testedPropertyName;
        object _testedValue;

        public StringLengthIfAttribute(int maximumLength, string testedPropertyName, object testedValue) : base(maximumLength)
        {
            _testedPropertyName = testedPropertyName; _testedValue = testedValue;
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
            if (propertyTestedValue.ToString() != _testedValue.ToString())
            {
                return ValidationResult.Success;
            }

            return base.IsValid(value, validationContext);
        }

        /// <summary>
        /// Uses the same message order as the other conditional attributes: resource string, then
        /// ErrorMessage, then the base message, with {0} replaced by the field name in the first
        /// two.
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
