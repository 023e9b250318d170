/*
 * Two named codec preferences at 0 and 1, then four reserved values from 2 to 5.
 */
namespace TorveRia.Proxies.InternalNumbers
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
