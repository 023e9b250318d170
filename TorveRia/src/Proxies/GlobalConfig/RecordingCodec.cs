/*
 * Codecs count implicitly from 0 to 4; SRecCodecUserDefined1 jumps to 0x80 (128).
 */
namespace TorveRia.Proxies.GlobalConfig
{
    public enum RecordingCodec
    {
        SRecCodecDefault = 0,
        SRecCodecWAVPCM,
        SRecCodecWAVGSM,
        SRecCodecWAVG711,
        SRecCodecOGGOpus,
        SRecCodecUserDefined1 = 0x80
    }
}
