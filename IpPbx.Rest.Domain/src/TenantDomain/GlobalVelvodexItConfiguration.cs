/*
 * Holds global Velvodex It client defaults: selectable skin files, default skin names, a recorded
 * calls folder and the app mode sent by enum name.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using IpPbx.Rest.Domain.Extensions.DataAnnotations;
using IpPbx.Rest.Domain.UserDomain;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using TorveRia.Proxies.GlobalConfig;

namespace IpPbx.Rest.Domain.TenantDomain
{
    public class GlobalVelvodexItConfiguration : ValidatedEntity
    {
        /// <summary>
        /// No attribute applies here, so null and empty lists are not rejected by annotations.
        /// </summary>
        public IEnumerable<SelectableFile> SkinFiles { get; set; }
        /// <summary>
        /// Both skin names reject null, empty and whitespace-only values and anything over 128
        /// characters.
        /// </summary>
        [Required]
        [StringLength(128, ErrorMessage = "DefaultSkinFileName Max Length is 128")]
        public string DefaultSkinFileName { get; set; }
        [Required]
        [StringLength(128, ErrorMessage = "DefaultSkinMsTeamsFileName Max Length is 128")]
        public string DefaultSkinMsTeamsFileName { get; set; }
        [DefaultRecordedCallsFolder(ErrorMessage = "DefaultRecordedCallsFolder is not valid")]
        public string DefaultRecordedCallsFolder { get; set; }
        [JsonConverter(typeof(StringEnumConverter))]
        public DefaultAppMode AppMode { get; set; }
    }
}
