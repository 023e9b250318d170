using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace IpPbx.Rest.Domain.TenantDomain
{
    /// <summary>
    /// Options for a phonebook import, where the affix applies only when AffixName is true.
    /// </summary>
    public class PhonebookImportDetails
    {
        /// <summary>
        /// True for affixing a string to names when importing.
        /// </summary>
        public bool AffixName { get; set; }

        /// <summary>
        /// The complete string which will be used when affixing param for the import
        /// </summary>
        public string Affix { get; set; }

        /// <summary>
        /// Indicates how conflicts should be handled when importing.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public PhoneBookImportOption ImportOption { get; set; }
    }
}
