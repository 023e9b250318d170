/*
 * Validation attribute that accepts six two-digit hex groups separated by colons or hyphens, such
 * as 00:1A:2B:3C:4D:5E.
 */
namespace IpPbx.Rest.Domain.Infrastructure
{
    using System.ComponentModel.DataAnnotations;
    using System.Text.RegularExpressions;

    public class MacAddressAttribute : ValidationAttribute
    {
        /// <summary>
        /// Each separator is matched on its own, so mixed forms like 00-1A:2B-3C:4D:5E also pass.
        /// </summary>
        private static readonly Regex MacRegex = new Regex(@"^([0-9A-Fa-f]{2}[:-]){5}([0-9A-Fa-f]{2})$", RegexOptions.Compiled);

        public static bool IsValidMacAddress(string macAddress)
        {
            return !string.IsNullOrEmpty(macAddress) && MacRegex.IsMatch(macAddress);
        }

        public override bool IsValid(object value)
        {
            var asString = value as string;
            // Null and non-string values fail rather than counting as optional.
            if (asString == null)
            {
                return false;
            }

            return IsValidMacAddress(asString);
        }
    }
}
