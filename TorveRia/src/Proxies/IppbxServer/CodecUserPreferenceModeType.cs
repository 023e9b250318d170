/*
 * Four codec preferences at 0 to 3, then three reserved values from 4 to 6.
 */
namespace TorveRia.Proxies.IppbxServer
{
    public enum CodecUserPreferenceModeType
    {
        PreferQualityInclHD = 0,
        PreferQualityWithoutHD,
        PreferCompression,
        OnlyCompressed,
        CodecUserPreferenceReserved1,
        CodecUserPreferenceReserved2,
        CodecUserPreferenceReserved3,
    }
}
