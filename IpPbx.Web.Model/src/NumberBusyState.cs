/*
 * Busy state of one internal number; the values are distinct, not combinable flags.
 */
namespace IpPbx.Web.Model
{
    public enum NumberBusyState
    {
        Free = 0,
        Busy = 1,
        Disabled = 2,
        Alerted = 3
    }
}
