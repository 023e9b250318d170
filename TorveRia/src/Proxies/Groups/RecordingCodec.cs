/*
 * Same codec values as GlobalConfig RecordingCodec, including UserDefined1 at 0x80.
 */
namespace TorveRia.Proxies.Groups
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
