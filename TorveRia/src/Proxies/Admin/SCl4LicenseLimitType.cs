/*
 * Limit kinds: unlimited, by number of days, by date, or unknown (3).
 */
namespace TorveRia.Proxies.Admin
{
    public enum SCl4LicenseLimitType
    {
        SCl4LLTUnlimited = 0,
        SCl4LLTByNumberOfDays = 1,
        SCl4LLTByDate = 2,
        SCl4LLTUnknown = 3
    }
}
