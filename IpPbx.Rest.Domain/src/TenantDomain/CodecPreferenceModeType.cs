namespace IpPbx.Rest.Domain.TenantDomain
{
    /// <summary>
    /// Only the first two values carry a meaning here; 2 to 5 are reserved and must keep their
    /// numbers.
    /// </summary>
    public enum CodecPreferenceModeType
    {
        PreferQuality = 0,
        PreferCompression = 1,
        CodecPreferenceReserved1 = 2, // int32 = 0x000000002, (CodecPreferenceReserved, Quality prefered for high bandwidth ressource access), // Optional?
        CodecPreferenceReserved2 = 3, // int32 = 0x000000003, (CodecPreferenceReserved, Compression prefered for high bandwidth ressource access), // Optional?
        CodecPreferenceReserved3 = 4, // int32 = 0x000000004, (CodecPreferenceReserved, Quality prefered for low bandwidth ressource access), // Optional?
        CodecPreferenceReserved4 = 5, // int32 = 0x000000005, (CodecPreferenceReserved, Compression prefered for low bandwidth ressource access), // Optional?
    };
}
