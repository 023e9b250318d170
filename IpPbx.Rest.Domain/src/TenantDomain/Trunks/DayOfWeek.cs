/*
 * Weekday enum starting at Sunday = 0, in the same order as System.DayOfWeek.
 */
namespace IpPbx.Rest.Domain.TenantDomain.Trunks
{
    public enum DayOfWeek
    {
        Sunday,
        Monday,
        Tuesday,
        Wednesday,
        Thursday,
        Friday,
        Saturday
    }
}
