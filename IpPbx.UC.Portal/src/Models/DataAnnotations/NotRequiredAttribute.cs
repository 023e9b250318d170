using System;
using System.ComponentModel.DataAnnotations;

namespace IpPbx.UC.Portal.Models.DataAnnotations
{
    /// <summary>
    /// <see cref="ValidationAttribute"/> only used for blocking client side validation of property but never validating value as part of the object model validation
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class NotRequiredAttribute : ValidationAttribute
    {
        /// <summary>
        /// Always returns true, so server-side model validation never fails because of this
        /// attribute.
        /// </summary>
        public override bool IsValid(object value) => true;
    }
}
