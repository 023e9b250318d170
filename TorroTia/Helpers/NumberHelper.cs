using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace TorroTia.Helpers
{
    /// <summary>Checks on phone numbers: the canonical form and SQL LIKE patterns of number ranges.</summary>
    public static class NumberHelper
    {
        private static readonly Regex CanonicalNumber = new Regex(@"^\+[0-9]+$");

        /// <summary>A canonical number is "+" followed by digits only; null is not.</summary>
        public static bool IsNumberCanonical(string number)
        {
            return number != null && CanonicalNumber.IsMatch(number);
        }

        /// <summary>Whether the text is one or more digits and nothing else.</summary>
        public static bool IsDigitsOnly(string number)
        {
            return !string.IsNullOrEmpty(number) && number.All(c => c >= '0' && c <= '9');
        }

        /// <summary>Whether the number is a SIP URI (user@host, with or without "sip:").</summary>
        public static bool IsNumberSipUri(string number)
        {
            return number != null && number.IndexOf('@') > 0;
        }

        /// <summary>
        /// Whether the number matches the pattern as SQL LIKE does: % stands for any run of
        /// characters, _ for one character, anything else for itself (case-insensitive).
        /// </summary>
        public static bool IsSqlLikeMatch(string number, string pattern)
        {
            if (number == null || pattern == null)
                return false;
            var regex = new StringBuilder("^");
            foreach (char c in pattern)
            {
                if (c == '%') regex.Append(".*");
                else if (c == '_') regex.Append('.');
                else regex.Append(Regex.Escape(c.ToString()));
            }
            regex.Append('$');
            return Regex.IsMatch(number, regex.ToString(), RegexOptions.IgnoreCase | RegexOptions.Singleline);
        }
    }
}
