/*
 * Language constants whose values are native names. German holds "Deutsch" and French holds
 * "Français", which contains a non-ASCII character.
 */
namespace IpPbx.UC.Portal.Models.Shared
{
    public static class Languages
    {
        public const string English = "English";
        public const string German = "Deutsch";
        public const string Dutch = "Nederlands";
        public const string Italian = "Italiano";
        public const string French = "Français";
    }
}
