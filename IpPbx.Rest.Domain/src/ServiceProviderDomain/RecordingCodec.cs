/*
 * Byte-backed recording codecs numbered from 1, so zero matches no member.
 */
namespace IpPbx.Rest.Domain.ServiceProviderDomain
{
    public enum RecordingCodec : byte
    {
        CodecWAVPCM = 1,
        CodecWAVGSM = 2,
        CodecWAVG711 = 3

    }
}
