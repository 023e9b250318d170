/*
 * One service setting addressed by service, host name and key. It carries a value type, string and
 * numeric value slots, and flags for defaults, access level and display.
 */
using IpPbx.Configuration.Model.Entities;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Rest.Domain.TenantDomain
{
    public class SpecialServiceSetting : ValidatedEntity
    {
        /// <summary>
        /// StringLength only caps length and lets null pass, so these limits apply only to values
        /// that are supplied.
        /// </summary>
        [StringLength(50, ErrorMessage = "Service Max Length is 50")]
        public string Service { get; set; }

        [StringLength(50, ErrorMessage = "HostName Max Length is 50")]
        public string HostName { get; set; }

        [StringLength(50, ErrorMessage = "Key Max Length is 50")]
        public string Key { get; set; }

        public bool Default { get; set; }

        /// <summary>
        /// Read and written as the member name.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public ServiceSettingValueType ValueType { get; set; }

        [StringLength(250, ErrorMessage = "ValueString Max Length is 250")]
        public string ValueString { get; set; }

        /// <summary>
        /// Nullable, so an absent numeric value is distinct from 0.
        /// </summary>
        public int? ValueDword { get; set; }

        public bool ResetToDefault { get; set; }

        public SettingAccessLevel Level { get; set; }

        public bool ObscureInUI { get; set; }

        public bool? DecryptionSucceeded { get; set; }

        public string ErrorMessage { get; set; }
    }
}
