/*
 * Holds global voicemail defaults; only the recording codec carries the enum-name JSON converter.
 */
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using TorveRia.Proxies.GlobalConfig;

namespace IpPbx.Rest.Domain.TenantDomain
{
    public class GlobalVoicemailConfiguration : ValidatedEntity
    {
        /// <summary>
        /// Null fails, but an empty string passes because AllowEmptyStrings is set.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        public string DefaultVoiceMailFile { get; set; }
        [JsonConverter(typeof(StringEnumConverter))]
        public RecordingCodec VoiceMailRecCodec { get; set; }
        public DefaultVoiceTranscriptionEnabled ServerDefaultVoiceTranscriptionEnabled { get; set; }
        public InstallationType InstallationType { get; set; }
    }
}
