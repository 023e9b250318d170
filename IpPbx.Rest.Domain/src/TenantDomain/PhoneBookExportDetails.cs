/*
 * Describes a phonebook export: file name, whether descriptions and headers are included, and the
 * culture used.
 */
using System.Globalization;

namespace IpPbx.Rest.Domain.TenantDomain
{
    public class PhoneBookExportDetails
    {
        public string FileName { get; set; }
        public bool IncludeDescriptions { get; set; }
        public bool IncludeHeaders { get; set; }
        public CultureInfo CultureInfo { get; set; }
    }
}
