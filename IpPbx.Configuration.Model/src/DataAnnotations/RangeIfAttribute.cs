/*
 * Applies RangeAttribute's minimum and maximum only when another property of the validated object,
 * compared by ToString, equals the given value; any other value of that property skips the check.
 * For example, RangeIf(1, 10, "Type", "Legacy") checks the range 1 to 10 only while Type is
 * DeviceConfigType.Legacy, whose ToString gives "Legacy".
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;
using System.Text;

namespace IpPbx.Configuration.Model.DataAnnotations
{
    public class RangeIfAttribute : RangeAttribute
    {
        string _testedPropertyName;
        object _testedValue;

        public RangeIfAttribute(int minimum, int maximum, string testedPropertyName, object testedValue) 
            : base(minimum, maximum)
        {
            _testedPropertyName = testedPropertyName; _testedValue = testedValue;
        }

        public RangeIfAttribute(double minimum, double maximum, string testedPropertyName, object testedValue) 
            : base(minimum, maximum)
        {
            _testedPropertyName = testedPropertyName; _testedValue = testedValue;
        }

        protected override ValidationResult IsValid(object value, ValidationContext validationContext)
        {
            // The property is looked up on the runtime type of the validated object. A name that
            // is not found fails validation with that name in the message.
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
        /// Uses the resource string first, then ErrorMessage, then RangeAttribute's own message. A
        /// {0} in the first two is replaced here with the field name.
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
