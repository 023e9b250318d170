/*
 * Holds two string constants that name installation types.
 */
namespace IpPbx.UC.Portal.Models.Shared
{
    public static class InstalationType
    {
        public const string CPE = "CPE";
        public const string VelvodexOn = "VelvodexOn";
    }
}
