/*
 * Two scanning state strings whose values equal their names.
 */
namespace IpPbx.UC.Portal.Models.DeskPhones
{
    public static class ScanningStates
    {
        public const string Started = "Started";
        public const string Stopped = "Stopped";
    }
}
