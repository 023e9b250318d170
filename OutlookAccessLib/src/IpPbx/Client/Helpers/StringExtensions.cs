/*
 * Adds a Reverse extension that returns a string's UTF-16 characters in reverse order.
 */
using System;

namespace IpPbx.Client.Helpers
{
    /// <summary>
    /// 
    /// </summary>
    public static class StringExtensions
    {
        /// <summary>
        /// 
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string Reverse(this string str)
        {
            // Null, empty and whitespace-only input come back unchanged; otherwise "abc" becomes
            // "cba".
            if (string.IsNullOrWhiteSpace(str)) return str;

            var charArray = str.ToCharArray();
            Array.Reverse(charArray);
            return new string(charArray);
        }
    }

}
