/*
 * Holds the codec filter switch and one on/off flag per codec: G.722, G.711 A-law, G.711 mu-law,
 * G.729 and T.38.
 */
namespace IpPbx.Rest.Domain.TenantDomain
{
    public class DefaultCodecFilterSettings
    {
        public bool AllowTheCodecsFilter { get; set; }
        public bool CodecG722 { get; set; }
        public bool CodecG711A { get; set; }
        public bool CodecG711Mu { get; set; }
        public bool CodecG729 { get; set; }
        public bool CodecT38 { get; set; }
    }
}
