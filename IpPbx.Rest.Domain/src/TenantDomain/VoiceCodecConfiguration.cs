/*
 * Holds one flag for each codec (G722, G711a, G711u, T38) and one for transparent mode. All
 * default to false.
 */
namespace IpPbx.Rest.Domain.TenantDomain
{
    public class VoiceCodecConfiguration
    {
        public bool AllowG722 { get; set; }
        public bool AllowG711a { get; set; }
        public bool AllowG711u { get; set; }
        public bool AllowT38 { get; set; }
        public bool TransparentModeEnabled { get; set; }
    }
}
