/*
 * Lists four codec preference modes; explicit numbers 0 to 3 survive member reordering.
 */
namespace IpPbx.UC.ManagementAPI.Models.Shared
{
    public enum CodecUserPreferenceModeType
    {
        PreferQualityInclHD = 0,
        PreferQualityWithoutHD = 1,
        PreferCompression = 2,
        OnlyCompressed = 3
    }
}
