/*
 * Base for validation attributes whose check depends on another property named by OtherProperty.
 * On the server, IsValid looks that property up by name on the validated object's type. If the
 * property is missing it returns a not-found error; otherwise it hands the value, the PropertyInfo
 * and the context to each subclass's IsValidImplementation. On the client it only records the
 * other property's display name and emits no rules of its own.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System.Reflection;
using System.Linq;
using System.Web.Mvc;

namespace IpPbx.UC.Portal.Models.DataAnnotations
{
    using Resources = IpPbx.UC.Portal.Resources.Resources;

    public abstract class BaseRequiredIfAttribute : ValidationAttribute, IClientValidatable
    {
        public string OtherProperty { get; protected set; }
        public string OtherPropertyDisplayName { get; set; }

        /// <summary>
        /// Returning true makes the validator call the context overload of IsValid, which this
        /// class needs in order to reach the other property.
        /// </summary>
        public override bool RequiresValidationContext
        {
            get { return true; }
        }

        protected BaseRequiredIfAttribute(string otherProperty, string errorMessage)
            : base(errorMessage)
        {
            OtherProperty = otherProperty;
        }

        /// <summary>
        /// Sealed so subclasses cannot skip the property lookup; they implement
        /// IsValidImplementation instead.
        /// </summary>
        protected sealed override ValidationResult IsValid(object value, ValidationContext validationContext)
        {
            if (validationContext == null)
            {
                throw new ArgumentNullException(nameof(validationContext));
            }

            PropertyInfo otherProperty = validationContext.ObjectType.GetProperty(OtherProperty);
            if (otherProperty == null)
            {
                return new ValidationResult(string.Format(Resources.Common_ValidationPropertyNotFound, OtherProperty));
            }

            return IsValidImplementation(value, otherProperty, validationContext);
        }

        public virtual IEnumerable<ModelClientValidationRule> GetClientValidationRules(ModelMetadata metadata, ControllerContext context)
        {
            // GetProperty matches a public property by exact, case-sensitive name. If none
            // matches, OtherPropertyDisplayName keeps its previous value.
            PropertyInfo dependentProperty = metadata.ContainerType.GetProperty(OtherProperty);
            if (dependentProperty != null)
            {
                DisplayAttribute displayAttribute = dependentProperty.GetCustomAttributes(typeof(DisplayAttribute), true).FirstOrDefault() as DisplayAttribute;
                this.OtherPropertyDisplayName = displayAttribute?.GetName();
            }

            return Enumerable.Empty<ModelClientValidationRule>();
        }

        protected abstract ValidationResult IsValidImplementation(object value, PropertyInfo otherProperty, ValidationContext validationContext);
    }
}
