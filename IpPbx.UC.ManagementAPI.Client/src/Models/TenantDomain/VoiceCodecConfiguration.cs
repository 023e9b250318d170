/*
 * Five switches for which voice codecs are allowed and whether transparent mode is on.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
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
