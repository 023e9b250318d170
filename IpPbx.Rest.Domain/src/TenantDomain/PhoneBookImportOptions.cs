/*
 * Phone book import options: an Affix string with the AffixName flag, the import mode serialized
 * by enum name, and the items to import.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace IpPbx.Rest.Domain.TenantDomain
{
    public class PhoneBookImportOptions
    {
        public bool AffixName { get; set; }
        public string Affix { get; set; }
        [JsonConverter(typeof(StringEnumConverter))]
        public PhoneBookImportEnum ImportOption { get; set; }
        public IEnumerable<PhoneBookItemInfo> PhonebookItems { get; set; }
    }
}
