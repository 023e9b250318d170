/*
 * Platform name constants. As const strings, their values are compiled into every referencing
 * assembly.
 */
namespace IpPbx.UC.Portal.Models.Shared
{
    public static class MobilePlatforms
    {
        public const string Android = "Android";
        public const string IOS = "IOS";
    }
}
