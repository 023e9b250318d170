/*
 * Checks dial strings before they are used: IsNumber accepts only digits, plus, parentheses,
 * dashes, spaces and tabs, and IsSipUri does a loose shape test for an address with an '@'.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace IpPbx.Client.Office.Uc.Controller
{
    public static class Helper
    {
        private static char[] allowedPhoneCharacters =
        {
            '+', '0', '1', '2', '3', '4', '5', 
            '6', '7', '8', '9', '0',
            '(', ')', '\t', ' ', '-'
        };

        public static bool IsNumber(string valueToCheck)
        {
            return (
                !String.IsNullOrWhiteSpace(valueToCheck)
                &&
                !valueToCheck.Except(allowedPhoneCharacters).Any()
            );
        }

        public static bool IsSipUri(string valueToCheck)
        {
            // The pattern needs at least two characters before the '@' and two after it, and the
            // last one must not be '@': "ab@cd" matches, "a@bc" and "ab@c" do not.
            return (
                !String.IsNullOrWhiteSpace(valueToCheck)
                &&
                Regex.IsMatch(valueToCheck, @"^.[^@]+@.+[^@]$")
            );
        }
    }
}
