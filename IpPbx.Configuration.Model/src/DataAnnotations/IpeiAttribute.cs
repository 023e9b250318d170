/*
 * Validates IPEI device identifiers and converts among three forms. The decimal form is 12 digits
 * plus a check digit, shown as "DDDDD DDDDDDD C". The hex form is 10 hex digits beginning with 0,
 * with or without ':' between pairs. The hardware id is "IPEI" plus 12 digits. IsValid accepts the
 * decimal and hex forms; NormalizeIpei turns either one into the spaced decimal form. The
 * conversion methods validate first and then build on NormalizeIpei.
 */
using IpPbx.Configuration.Model.Entities;
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text.RegularExpressions;

namespace IpPbx.Configuration.Model.DataAnnotations
{
    [AttributeUsage(AttributeTargets.Property)]
    public class IpeiAttribute : ValidationAttribute
    {
        public bool Required { get; set; }

        public IpeiAttribute()
        {
            Required = true;
        }

        public IpeiAttribute(bool required)
        {
            Required = required;
        }

        /// <summary>
        /// With allowColons false, the hexadecimal form written with ':' separators is refused.
        /// </summary>
        public IpeiAttribute(bool required = false, bool allowColons = true)
        {
            Required = required;
            AllowColons = allowColons;
        }

        public bool AllowColons { get; set; } = true;

        static bool IsDigitsOnly(string str)
        {
            foreach (char c in str)
            {
                // '*' passes at any position, because GetCheckDigit writes a remainder of 10 as
                // '*'.
                if ((c < '0' || c > '9' )&& (c !='*')) return false;
            }

            return true;
        }

        public static bool IsInHexRepresentation(string ipei, out DeviceAddressFormat addressFormat)
        {
            addressFormat = DeviceAddressFormat.unknwon;
            // Both patterns report IpeiHexWithColons, even the form without colons.
            if (Regex.IsMatch(ipei, _regExpWithColon) || Regex.IsMatch(ipei, _regExpWithoutColon))
            {
                addressFormat = DeviceAddressFormat.IpeiHexWithColons;
                return true;
            }

            return false;
        }

        public override bool IsValid(object value)
        {
            var ipei = value as string;

            if (String.IsNullOrEmpty(ipei))
            {
                if (!Required)
                {
                    return true;
                }

                ErrorMessage = "The ipei is not set or invalid";
                return false;
            }

            DeviceAddressFormat addressFormat;
            // Hex forms are accepted here, skipping the space and check-digit tests below.
            if (IsInHexRepresentation(ipei, out addressFormat))
            {
                if (!AllowColons && ipei.Contains(":"))
                {
                    ErrorMessage = "The ipei " + ipei + " must not contain colons";
                    return false;
                }

                return true;
            }

            ipei = ipei.Replace(" ", "");
            if (!IsDigitsOnly(ipei))
            {
                ErrorMessage = "The ipei " + ipei + " contains invalid chars." ;
                return false;
            }

            // A 12-character value gets its own check digit appended, so the comparison below
            // always succeeds for it; only 13-character input has its check digit actually tested.
            // This changes only the local copy.
            if (ipei.Length == 12)
            {
                ipei = ipei += GetCheckDigit(ipei);
            }
         
            if (ipei.Length != 13)
            {
                ErrorMessage =  "The ipei " + ipei + " is invalid" ;
                return false;
            }

            var crc =GetCheckDigit(ipei.Substring(0, ipei.Length - 1));

            if (!String.Equals(crc, ipei.Substring(ipei.Length - 1)))
            {
                ErrorMessage = "Invalid check digit";
                return false;
            }

            return true;
        }

        /// <summary>
        /// Position-weighted sum mod 11, with the first character weighted 1, the second 2, and so
        /// on. For "000000000001" the sum is 1·12 = 12, remainder 1, so the result is "1"; a
        /// remainder of 10 gives "*". The counter is local, so each call starts again at 1.
        /// </summary>
        public static string GetCheckDigit(string number)
        {
            var multiplier = 1;
            var total = number.ToCharArray().Sum(c => (int)Char.GetNumericValue(c) * multiplier++);
            var remainder = total % 11;
            if (remainder == 10)
                return "*";
            else
                return remainder.ToString();
        }

        public static string IpeiToHardwareId(string ipei)
        {
            var attribute = new IpeiAttribute(true);
            if (!attribute.IsValid(ipei))
            {
                throw new ArgumentException(attribute.ErrorMessage);
            }

            DeviceAddressFormat format;
            var hardwareId = "IPEI" + NormalizeIpei(ipei, out format).Replace(" ", "");
            // Drops the check digit, so "00001 0000001 6" becomes "IPEI000010000001".
            return hardwareId.Substring(0, hardwareId.Length - 1);
        }

        public static bool TryGetIpeiFromHardwareId(string hardwareAddress, out string ipei)
        {
            if (String.IsNullOrEmpty(hardwareAddress))
            {
                ipei = null;
                return false;
            }

            var attribute = new IpeiAttribute(true);

            if (attribute.IsValid(hardwareAddress))
            {
                DeviceAddressFormat format;
                ipei = NormalizeIpei(hardwareAddress, out format);
                return true;
            }

            // The value is not itself an IPEI, so it is read as "IPEI" in any case followed by 12
            // digits. The check digit and spaces are restored before validation, so
            // "IPEI000010000001" becomes "00001 0000001 6".
            if (!hardwareAddress.StartsWith("IPEI", StringComparison.InvariantCultureIgnoreCase))
            {
                ipei = null;
                return false;
            }

            ipei = hardwareAddress.Substring(4);
            ipei = ipei + GetCheckDigit(ipei);
            ipei = ipei.Insert(5, " ");
            ipei = ipei.Insert(ipei.Length - 1, " ");

            if (!attribute.IsValid(ipei))
            {
                ipei = null;
                return false;
            }

            return true;
        }

        /// <summary>
        /// The colon form is 0X:XX:XX:XX:XX, ten hex digits whose first digit is 0.
        /// </summary>
        private static readonly string _regExpWithColon = @"^0[0-9A-Fa-f]\:([0-9A-Fa-f]{2}\:){3}([0-9A-Fa-f]{2})$";        
        private static readonly string _regExpWithoutColon = @"^0[0-9A-Fa-f]{9}$";

        public static string ToAddressFormat(string ipei, DeviceAddressFormat format)
        {
            if (ipei == null) return null;

            if (!new IpeiAttribute(true).IsValid(ipei))
                return ipei;

            DeviceAddressFormat addressFormat;
            ipei = NormalizeIpei(ipei, out addressFormat);

            if (format == DeviceAddressFormat.unknwon || format == DeviceAddressFormat.IpeiNumericWithCrc)
                return ipei;

            // Removes the trailing space and check digit, leaving "DDDDD DDDDDDD".
            if (format == DeviceAddressFormat.IpeiNumericWithoutCrc)
                return ipei.Substring(0, ipei.Length - 2);

            ipei = ipei.Replace(" ", "");

            // The first five and the next seven decimal digits are each written as lowercase hex
            // padded to five digits. "0000100000016" gives "00001" and "00001", which become
            // "0000100001" without colons and "00:00:10:00:01" with them.
            var addressFormat1 = $"{int.Parse(ipei.Substring(0, 5)):x5}";
            var addressFormat2 = $"{int.Parse(ipei.Substring(ipei.Length - 8, 7)):x5}";

            if (format == DeviceAddressFormat.IpeiHexWithoutColons)
                return addressFormat1 + addressFormat2;

            if (format == DeviceAddressFormat.IpeiHexWithColons)
                return addressFormat1.Substring(0, 2) + ":" + addressFormat1.Substring(2, 2) + ":" + addressFormat1.Substring(4, 1) +
                    addressFormat2.Substring(0,1) + ":" + addressFormat2.Substring(1, 2) + ":" + addressFormat2.Substring(3, 2);

            // Any other format, such as a MAC format, returns the decimal digits with the spaces
            // removed.
            return ipei;
        }

        public static string NormalizeIpei(string ipei, out DeviceAddressFormat addressFormat)
        {
            addressFormat = DeviceAddressFormat.unknwon;

            // Hex digits 1 to 4 (after the leading 0) become the five-digit decimal part, and the
            // last five hex digits become the seven-digit part. "0000100001" gives 1 and 1, so
            // "000010000001", then check digit 6.
            if (IsInHexRepresentation(ipei, out addressFormat))
            {
                ipei = ipei.Replace(":", "");
                var ipeiPart1 = int.Parse(ipei.Substring(1, 4), System.Globalization.NumberStyles.HexNumber);
                var ipeiPart2 = int.Parse(ipei.Substring(ipei.Length - 5, 5), System.Globalization.NumberStyles.HexNumber);

                ipei = $"{ipeiPart1:d5}{ipeiPart2:d7}";
            }
            else
            {
                // Decimal input is reported as IpeiNumericWithCrc even when it arrived without a
                // check digit.
                addressFormat = DeviceAddressFormat.IpeiNumericWithCrc;
            }

            ipei = ipei.Replace(" ", "");
            if (ipei.Length == 12)
                ipei += GetCheckDigit(ipei);

            // A space goes after the fifth digit and, once the string holds 14 characters, another
            // goes before the last one, giving "00001 0000001 6". This method does no validation
            // itself.
            if(ipei.Length > 5)
                ipei = ipei.Insert(5, " ");

            if(ipei.Length > 12)
                ipei = ipei.Insert(ipei.Length - 1, " ");

            return ipei;
        }
    }
}
