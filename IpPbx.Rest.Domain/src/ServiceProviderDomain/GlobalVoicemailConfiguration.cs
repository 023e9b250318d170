/*
 * Global voicemail defaults. The default file must be non-null but may be empty, and the recording
 * codec is serialized by enum name rather than number.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;
namespace IpPbx.Rest.Domain.ServiceProviderDomain
{
    public class GlobalVoicemailConfiguration : ValidatedEntity
    {
        [Required(AllowEmptyStrings = true)]
        public string DefaultVoiceMailFile { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public RecordingCodec VoiceMailRecCodec { get; set; }
    }
}
