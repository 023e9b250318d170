/*
 * Codec preference modes: only values 0 and 1 name a preference, and values 2 through 5 are
 * reserved names.
 */
namespace IpPbx.Rest.Domain.ServiceProviderDomain
{
    public enum CodecPreferenceModeType
    {
        PreferQuality = 0,
        PreferCompression = 1,
        CodecPreferenceReserved1 = 2,
        CodecPreferenceReserved2 = 3,
        CodecPreferenceReserved3 = 4,
        CodecPreferenceReserved4 = 5
    }
}
