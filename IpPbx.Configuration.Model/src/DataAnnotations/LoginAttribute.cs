/*
 * Accepts a login when VelvodexEmailAddressAttribute accepts it as the local part of an address
 * with a fixed domain appended. An empty value passes only when Required is false, which the
 * parameterless constructor does not allow.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Configuration.Model.DataAnnotations
{
    [AttributeUsage(AttributeTargets.Property)]
    public class LoginAttribute : ValidationAttribute
    {
        public bool Required { get; set; }
        VelvodexEmailAddressAttribute _emailAddressAttribute;

        public LoginAttribute()
        {
            Required = true;
            _emailAddressAttribute = new VelvodexEmailAddressAttribute();
        }

        public LoginAttribute(bool required)
        {
            Required = required;
            _emailAddressAttribute = new VelvodexEmailAddressAttribute();
        }

        public bool IsStringValid(string value)
        {
            return IsValid(value);
        }

        public override bool IsValid(object value)
        {
            var login = value as string;

            if (String.IsNullOrEmpty(login))
            {
                if (!Required)
                {
                    return true;
                }

                ErrorMessage = "The login is not set or invalid";
                return false;
            }

            // A rejection here leaves ErrorMessage as it was; the inner attribute's message is not
            // copied.
            return _emailAddressAttribute.IsValid(string.Format("{0}@domain.com", login));    
        }
    }
}
