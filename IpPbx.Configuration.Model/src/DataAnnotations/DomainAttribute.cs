/*
 * Accepts a domain when EmailAddressAttribute accepts it as the host part of an address whose
 * local part is the fixed text "name". Null, empty and non-string values fail.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Configuration.Model.DataAnnotations
{
    [AttributeUsage(AttributeTargets.Property)]
    public class DomainAttribute : ValidationAttribute
    {
        public bool Required { get; set; }
        EmailAddressAttribute _emailAddressAttribute;

        public DomainAttribute()
        {
            _emailAddressAttribute = new EmailAddressAttribute();
        }

        public bool IsStringValid(string value)
        {
            return IsValid(value);
        }

        public override bool IsValid(object value)
        {
            var domain = value as string;

            if (String.IsNullOrEmpty(domain))
            {
                ErrorMessage = "The domain is not set or invalid";
                return false;
            }

            var result = _emailAddressAttribute.IsValid(string.Format("name@{0}", domain));

            // The inner attribute's message is copied on every non-empty call, success included,
            // so ErrorMessage reflects the last check made.
            ErrorMessage = _emailAddressAttribute.ErrorMessage;
            
            return result;
        }
    }
}
