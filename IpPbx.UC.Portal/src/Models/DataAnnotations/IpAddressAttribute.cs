using System.ComponentModel.DataAnnotations;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;

namespace IpPbx.UC.Portal.Models.DataAnnotations
{
    /// <summary>
    /// An IPv4 address in dotted form. An empty value is left to the required attributes.
    /// </summary>
    public class IpAddressAttribute : ValidationAttribute
    {
        public IpAddressAttribute()
        {
            ErrorMessageResourceType = typeof(Resources.Resources);
            ErrorMessageResourceName = "Common_Validation_IpAddress";
        }

        public override bool IsValid(object value)
        {
            return !(value is string text) || text.Length == 0 || IsIpAddress(text);
        }

        internal static bool IsIpAddress(string text)
        {
            return Regex.IsMatch(text, @"^\d{1,3}(\.\d{1,3}){3}$")
                && IPAddress.TryParse(text, out var address) && address.AddressFamily == AddressFamily.InterNetwork;
        }
    }

    /// <summary>
    /// An IPv4 address or a fully qualified host name (labels of letters, digits and hyphens).
    /// An empty value is left to the required attributes.
    /// </summary>
    public class IpAddressOrFqdnAttribute : ValidationAttribute
    {
        public IpAddressOrFqdnAttribute()
        {
            ErrorMessageResourceType = typeof(Resources.Resources);
            ErrorMessageResourceName = "Common_Validation_IpAddressOrFqdn";
        }

        public override bool IsValid(object value)
        {
            return !(value is string text) || text.Length == 0 || IpAddressAttribute.IsIpAddress(text)
                || (!Regex.IsMatch(text, @"^[\d.]+$") && Regex.IsMatch(text, @"^(?=.{1,253}$)([A-Za-z0-9]([A-Za-z0-9-]{0,61}[A-Za-z0-9])?)(\.[A-Za-z0-9]([A-Za-z0-9-]{0,61}[A-Za-z0-9])?)*$"));
        }
    }
}
