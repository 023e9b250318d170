/*
 * Validates an internal phone number given as a string: null or empty passes only when Required is
 * false, and any other value must be all digits with a non-zero first digit.
 */
using System.Text.RegularExpressions;

namespace IpPbx.Configuration.Model.DataAnnotations
{
    using System.ComponentModel.DataAnnotations;

    [System.AttributeUsage(System.AttributeTargets.Property)]
    public class InternalNumberAttribute : ValidationAttribute
    {
        public bool Required { get; set; }

        /// <summary>
        /// Accepts "204" but rejects "0204", "20a" and " 204"; the anchors force the whole string
        /// to match.
        /// </summary>
        private static readonly string _regExp = "^[1-9][0-9]*$";

        public InternalNumberAttribute()
        {
            Required = true;
        }

        public InternalNumberAttribute(bool required)
        {
            Required = required;
        }

        public override bool IsValid(object value)
        {
            // A value that is not a string becomes null through the as cast and is then handled
            // like an empty value.
            var input = value as string;
            if (string.IsNullOrEmpty(input))
            {
                if (!Required)
                    return true;
                ErrorMessage = "The internal number is not set or empty.";
                return false;
            }

            if (!Regex.IsMatch(input, _regExp))
            {
                ErrorMessage = $"Format internal number is invalid. Only format only digits are allowed and first digit cannot be '0'";
                return false;
            }
            return true;
        }
    }
}
