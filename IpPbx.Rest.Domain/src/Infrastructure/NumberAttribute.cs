/*
 * Validation attribute that accepts either a plus sign followed by 7 to 16 digits with a nonzero
 * first digit, or any non-empty run of digits.
 */
namespace IpPbx.Rest.Domain.Infrastructure
{
    using System.ComponentModel.DataAnnotations;
    using System.Text.RegularExpressions;

    public class NumberAttribute : ValidationAttribute
    {
        /// <summary>
        /// For example, +41441234567 matches the first branch and 0041441234567 the second, while
        /// +0441234567 and +123456 both fail.
        /// </summary>
        private static readonly Regex NumberRegex = new Regex(@"^([+][1-9][0-9]{6,15}|([0-9]+))$", RegexOptions.Compiled);

        public static bool IsValidNumber(string number)
        {
            return !string.IsNullOrEmpty(number) && NumberRegex.IsMatch(number);
        }

        public override bool IsValid(object value)
        {
            var asString = value as string;

            // Null and non-string values fail rather than counting as optional.
            if (asString == null)
            {
                return false;
            }

            return IsValidNumber(asString);
        }
    }
}
