using System.Linq;

namespace IpPbx.UC.Portal.Parsers
{
    /// <summary>
    /// Brings the spellings of a MAC address (with ':', '-' or '.' between the digits, either case)
    /// to one form: its twelve hex digits in upper case, which is how the server keeps it.
    /// </summary>
    public static class MacAddressParser
    {
        public static string GetNormalizedMacAddress(string macAddress)
        {
            return macAddress == null ? null : new string(macAddress.Where(c => !":-. ".Contains(c)).ToArray()).ToUpperInvariant();
        }
    }
}
