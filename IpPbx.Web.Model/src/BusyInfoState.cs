/*
 * Busy-info states ranked from Unknown (0) through Free to Oof (5).
 */
namespace IpPbx.Web.Model
{
    public enum BusyInfoState
    {
        Unknown = 0,
        Free = 1,
        WorkingElsewhere = 2,
        Tentative = 3,
        Busy = 4,
        Oof = 5
    }
}
