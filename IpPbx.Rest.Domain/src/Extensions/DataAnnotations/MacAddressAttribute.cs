/*
 * Validates MAC addresses written as six two-digit hex groups.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;

namespace IpPbx.Rest.Domain.Extensions.DataAnnotations
{
    public class MacAddressAttribute : ValidationAttribute
    {
        /// <summary>
        /// Each separator may be ':' or '-' on its own, so mixed forms like 00:1A-2B:3C:4D:5E pass;
        /// a match times out after one second.
        /// </summary>
        private static readonly Regex MacRegex = new Regex("^([0-9A-Fa-f]{2}[:-]){5}([0-9A-Fa-f]{2})$", RegexOptions.None, TimeSpan.FromSeconds(1));

        public static bool IsValidMacAddress(string macAddress)
        {
            return !string.IsNullOrEmpty(macAddress) && MacRegex.IsMatch(macAddress);
        }

        /// <summary>
        /// Non-string values, null included, are rejected.
        /// </summary>
        public override bool IsValid(object value)
        {
            var macAddress = value as string;
            if (macAddress == null)
            {
                return false;
            }
            return IsValidMacAddress(macAddress);
        }
    }
}
