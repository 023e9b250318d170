/*
 * Runs an inner validation attribute on the value only when another property of the validated
 * object is set, meaning its ToString is neither null nor empty. Unless a type is given, the inner
 * attribute is a RequiredAttribute that rejects empty strings.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Reflection;

namespace IpPbx.Configuration.Model.DataAnnotations
{
    public class RequiredByPropertyAttribute : ValidationAttribute
    {
        private readonly string _testedPropertyName;
        private readonly ValidationAttribute _validationAttribute;

        public RequiredByPropertyAttribute(string propertyName, Type validationAttributeType)
        {
            _testedPropertyName = propertyName;
            // The type needs a public parameterless constructor and must derive from
            // ValidationAttribute, because otherwise the as-cast leaves the field null.
            _validationAttribute = Activator.CreateInstance(validationAttributeType) as ValidationAttribute;
        }

        public RequiredByPropertyAttribute(string propertyName)
        {
            _testedPropertyName = propertyName;
            _validationAttribute = new RequiredAttribute() { AllowEmptyStrings = false };
        }

        protected override ValidationResult IsValid(object value, ValidationContext validationContext)
        {
            PropertyInfo property = validationContext.ObjectType.GetProperty(_testedPropertyName);
            if (property == null)
            {
                return new ValidationResult("unknown property " + _testedPropertyName);
            }

            object propertyTestedValue = property.GetValue(validationContext.ObjectInstance, null);

            var isNullOrEmpty = String.IsNullOrEmpty(propertyTestedValue?.ToString());

            if (isNullOrEmpty)
            {
                return ValidationResult.Success;
            }

            var attributeValue = _validationAttribute.IsValid(value);
            // The inner attribute's message and resource settings are copied onto this attribute
            // on every call that reaches here, success included.
            ErrorMessage = _validationAttribute.FormatErrorMessage(validationContext.MemberName);
            ErrorMessageResourceName = _validationAttribute.ErrorMessageResourceName;
            ErrorMessageResourceType = _validationAttribute.ErrorMessageResourceType;

            if (attributeValue)
                return ValidationResult.Success;

            return new ValidationResult(this.ErrorMessage);
        }
    }
}
