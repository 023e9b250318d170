/*
 * Validates phone numbers given as plain digits or as + with a non-zero digit and 6 to 15 more
 * digits.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;

namespace IpPbx.Rest.Domain.Extensions.DataAnnotations
{
    public class NumberAttribute : ValidationAttribute
    {
        /// <summary>
        /// Example: +41441234567 matches the first branch and 0041441234567 the second, while
        /// +0123456 and 12-34 fail.
        /// </summary>
        private static readonly Regex NumberRegex = new Regex("^([+][1-9][0-9]{6,15}|([0-9]+))$", RegexOptions.None, TimeSpan.FromSeconds(1));

        public static bool IsValidNumber(string number)
        {
            return !string.IsNullOrEmpty(number) && NumberRegex.IsMatch(number);
        }

        public override bool IsValid(object value)
        {
            var number = value as string;
            if (number == null)
            {
                return false;
            }
            return IsValidNumber(number);
        }
    }
}
