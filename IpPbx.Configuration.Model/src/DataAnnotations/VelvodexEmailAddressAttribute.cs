using System;
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Configuration.Model.DataAnnotations
{
    /// <summary>
    /// Accepts a well-formed e-mail address, as the framework's EmailAddressAttribute judges it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class VelvodexEmailAddressAttribute : ValidationAttribute
    {
        private readonly EmailAddressAttribute _emailAddressAttribute = new EmailAddressAttribute();

        public override bool IsValid(object value)
        {
            return _emailAddressAttribute.IsValid(value);
        }
    }
}
