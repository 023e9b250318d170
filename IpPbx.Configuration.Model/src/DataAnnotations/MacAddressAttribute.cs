/*
 * Validates MAC addresses written as six hex pairs. It converts among colon, hyphen and bare
 * forms, a hardware id made of "MAC" plus 12 lowercase hex digits, and SIP user ids that carry a
 * MAC. The conversions match the input against the MAC pattern first, and when it does not match
 * they throw, return the input unchanged, or report false. NormalizeMac and ToAddressFormat keep
 * the letter case, while FromMacAddressToHardwareId and TryGetMacAddressFromSipUserId lower it.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text.RegularExpressions;
using IpPbx.Configuration.Model.Entities;

namespace IpPbx.Configuration.Model.DataAnnotations
{
    [AttributeUsage(AttributeTargets.Property)]
    public class MacAddressAttribute : ValidationAttribute
    {
        public bool Required { get; set; }

        public MacAddressAttribute()
        {
            Required = true;
        }

        public MacAddressAttribute(bool required)
        {
            Required = required;
        }

        /// <summary>
        /// With allowColons false, an address written with ':' separators is refused.
        /// </summary>
        public MacAddressAttribute(bool required = false, bool allowColons = true)
        {
            Required = required;
            AllowColons = allowColons;
        }

        public bool AllowColons { get; set; } = true;

        public override bool IsValid(object value)
        {
            var macAdress = value as string;

            if (String.IsNullOrEmpty(macAdress))
            {
                if (!Required)
                {
                    return true;
                }

                ErrorMessage = "The login is not set or invalid";
                return false;
            }

            if (!Regex.IsMatch(macAdress, _regExp))
            {
                ErrorMessage = "Format of mac address is invalid. Only format AA:BB:CC:DD:EE:FF is supported";
                return false;
            }

            // Checked after the pattern, so the colon rule applies only to otherwise well-formed
            // addresses.
            if (!AllowColons && macAdress.Contains(":"))
            {
                ErrorMessage = "Format of mac address is invalid. Colons are not allowed";
                return false;
            }

            return true;
        }

        public static string FromMacAddressToHardwareId(string macAddress)
        {
            var attribute = new MacAddressAttribute(true);
            if (!attribute.IsValid(macAddress))
            {
                throw new ArgumentException(attribute.ErrorMessage);
            }

            // For example, "AA-BB-CC-DD-EE-FF" becomes "MACaabbccddeeff".
            return "MAC" + macAddress.Replace(":", "").Replace("-", "").ToLowerInvariant();
        }

        public static bool TryGetMacAddressFromHardwareId(string hardwareAddress, out string macAddress)
        {
            if (String.IsNullOrEmpty(hardwareAddress))
            {
                macAddress = null;
                return false;
            }

            var attribute = new MacAddressAttribute(true);

            if (attribute.IsValid(hardwareAddress))
            {
                DeviceAddressFormat format;
                macAddress = NormalizeMac(hardwareAddress, out format);
                return true;
            }

            // Otherwise the value is read as "MAC" in any case plus hex digits. The digits are
            // split into Length / 2 pairs joined with ':' and then validated, so "MACaabbccddeeff"
            // gives "aa:bb:cc:dd:ee:ff".
            if (!hardwareAddress.StartsWith("MAC", StringComparison.InvariantCultureIgnoreCase))
            {
                macAddress = null;
                return false;
            }

            var address = hardwareAddress.Substring(3);
            var items = Enumerable.Range(0, address.Length / 2).Select(i => address.Substring(i * 2, 2));
            macAddress = string.Join(":", items);

            if (!attribute.IsValid(macAddress))
            {
                macAddress = null;
                return false;
            }

            return true;
        }

        /// <summary>
        /// The separator after the first pair (':', '-' or none) is captured and then required
        /// between every later pair. So "AA:BB:CC:DD:EE:FF", "AA-BB-CC-DD-EE-FF" and "AABBCCDDEEFF"
        /// pass, but mixed separators fail.
        /// </summary>
        private static readonly string _regExp = @"^(?:(?:[0-9A-Fa-f]{2}(?=([-:]|))(?:\1[0-9A-Fa-f]{2}){5}))$";
        /// <summary>
        /// An optional "mac" prefix in any case, then six hex pairs, each followed by an optional
        /// '-' or ':'. Group 4 captures each pair, and separators may be mixed here.
        /// </summary>
        private static readonly string _regExpForSipUserId = @"^((?i)(mac)?)(([a-fA-F\d]{2})([-:]?)){6}$\b";

        public static string NormalizeMac(string mac, out DeviceAddressFormat format)
        {
            format = DeviceAddressFormat.unknwon;

            var attribute = new MacAddressAttribute(true);

            // Invalid input comes back unchanged, with format unknwon.
            if (!attribute.IsValid(mac)) return mac;

            if (mac.StartsWith("MAC"))
                mac = mac.Substring(3);

            // The input's separator decides the reported format before all separators are
            // stripped. "AA-BB-CC-DD-EE-FF" reports MacWithStroke and returns "AA:BB:CC:DD:EE:FF".
            if (mac.Contains(":"))
                format = DeviceAddressFormat.MacWithColons;
            else if (mac.Contains("-"))
                format = DeviceAddressFormat.MacWithStroke;
            else
                format = DeviceAddressFormat.MacWithout;

            mac = mac.Replace(" ", "");
            mac = mac.Replace("-", "");
            mac = mac.Replace(":", "");
            return mac.Substring(0, 2) + ":" + mac.Substring(2, 2) + ":" + mac.Substring(4, 2) + ":" + mac.Substring(6,2) + ":" + mac.Substring(8, 2) + ":" + mac.Substring(10, 2);
        }

        public static string ToAddressFormat(string mac, DeviceAddressFormat format)
        {
            if (mac == null) return null;

            var attribute = new MacAddressAttribute(true);

            if (!attribute.IsValid(mac))
                return mac;

            mac = mac.Replace(" ", "");
            mac = mac.Replace("-", "");
            mac = mac.Replace(":", "");

            // unknwon falls back to colons; any other format, including MacWithout, yields the 12
            // bare digits.
            if (format == DeviceAddressFormat.MacWithColons || format == DeviceAddressFormat.unknwon)
                return mac.Substring(0, 2) + ":" + mac.Substring(2, 2) + ":" + mac.Substring(4, 2) + ":" + mac.Substring(6, 2) + ":" + mac.Substring(8, 2) + ":" + mac.Substring(10, 2);
            if (format == DeviceAddressFormat.MacWithStroke)
                return mac.Substring(0, 2) + "-" + mac.Substring(2, 2) + "-" + mac.Substring(4, 2) + "-" + mac.Substring(6, 2) + "-" + mac.Substring(8, 2) + "-" + mac.Substring(10, 2);

            return mac;
        }

        public static bool TryGetMacAddressFromSipUserId(string sipUserId, out string macAddress)
        {
            macAddress = null;

            if(!String.IsNullOrEmpty(sipUserId))
            {
                var match = Regex.Match(sipUserId, _regExpForSipUserId);
                if (match.Success)
                {
                    // Group 4 holds six captures, one per pair, joined in lowercase with ':'.
                    // "MACAABBCCDDEEFF" gives "aa:bb:cc:dd:ee:ff".
                    macAddress = $"{match.Groups[4].Captures[0].Value.ToLower()}:{match.Groups[4].Captures[1].Value.ToLower()}:{match.Groups[4].Captures[2].Value.ToLower()}:" +
                    $"{match.Groups[4].Captures[3].Value.ToLower()}:{match.Groups[4].Captures[4].Value.ToLower()}:{match.Groups[4].Captures[5].Value.ToLower()}";
                    return true;
                }
            }

            return false;
        }
    }
}
