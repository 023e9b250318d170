/*
 * Same values as the InternalNumbers enum: two preferences at 0 and 1, reserved values 2 to 5.
 */
namespace TorveRia.Proxies.IppbxServer
{
    public enum CodecPreferenceModeType
    {
        PreferQuality = 0,
        PreferCompression,
        CodecPreferenceReserved1,
        CodecPreferenceReserved2,
        CodecPreferenceReserved3,
        CodecPreferenceReserved4,
    }
}
