/*
 * Holds import options. ButtonsImportParameters names a file and says whether speed dials and
 * shortcuts are included. The phonebook variant adds an import option that is serialized by name
 * through StringEnumConverter.
 */
using IpPbx.Rest.Domain.TenantDomain;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace IpPbx.Rest.Domain.UserDomain
{
    public class ButtonsImportParameters
    {
        public string FileName { get; set; }
        public bool includeSpeedDials { get; set; }
        public bool includeShortcuts { get; set; }
    }

    public class PersonalPhonebookImportParameters: ImportParameters
    {
        [JsonConverter(typeof(StringEnumConverter))]
        public PersonalPhonebookImportOption ImportOption { get; set; }
    }
}
