/*
 * Rejects remote-inquiry PINs that are null, shorter than five characters, contain no digit,
 * repeat a single character, or form a strictly ascending or descending run of digits. IsPinValid
 * runs these checks in order and accepts only when none applies.
 */
using System.Linq;

namespace IpPbx.Rest.Domain.Helpers
{
    internal class RemoteInquiryPinValidator
    {
        private const int MinimumLength = 5;

        public bool IsPinValid(string pin)
        {
            if (pin == null)
            {
                return false;
            }

            if (HasLength(pin))
            {
                return false;
            }

            if (!ContainsDigits(pin))
            {
                return false;
            }

            if (ContainsSameDigits(pin))
            {
                return false;
            }

            if (IsSeries(pin, true))
            {
                return false;
            }

            if (IsSeries(pin, false))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// True means too short: "1234" has length 4, returns true and is rejected.
        /// </summary>
        public bool HasLength(string pin)
        {
            return pin.Length < MinimumLength;
        }

        public bool ContainsDigits(string pin)
        {
            // FirstOrDefault returns the first true, or false when no character is a digit.
            return pin.Select(v => char.IsDigit(v)).FirstOrDefault(digit => digit);
        }

        public bool ContainsSameDigits(string pin)
        {
            // One distinct character means every character is the same, e.g. "77777".
            return pin.GroupBy(v => v).Count() == 1;
        }

        /// <summary>
        /// Checks that the last two characters are digits one apart, then recurses without the last
        /// character; one character left means true. Example: "54321" descending recurses down to
        /// "5" and is true, while "13579" ascending fails at once since 9 is not 7+1.
        /// </summary>
        public bool IsSeries(string pin, bool isAscending)
        {
            if (pin.Length == 1)
            {
                return true;
            }

            // A non-digit character cannot be part of a series.
            if (!int.TryParse(pin.Last().ToString(), out var lastDigit)
                || !int.TryParse(pin[pin.Length - 2].ToString(), out var secondLastDigit))
            {
                return false;
            }
            if (isAscending)
            {
                return lastDigit == secondLastDigit + 1 && IsSeries(pin.Substring(0, pin.Length - 1), true); 
            }

            return secondLastDigit == lastDigit + 1 && IsSeries(pin.Substring(0, pin.Length - 1), false);
        }
    }
}
