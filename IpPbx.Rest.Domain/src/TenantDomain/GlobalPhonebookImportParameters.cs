/*
 * Extends the file and device type import parameters with a name affix flag, its affix text and an
 * import option sent by enum name.
 */
using IpPbx.Configuration.Model.Entities;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace IpPbx.Rest.Domain.TenantDomain
{
    public class GlobalPhonebookImportParameters : ImportParameters
    {
        public bool AffixName { get; set; } 
        public string Affix { get; set; } 

        [JsonConverter(typeof(StringEnumConverter))]
        public PhoneBookImportOption ImportOption { get; set; }
    }
}
