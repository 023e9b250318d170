/*
 * SFaxMaxType is implicitly 3, one past SFaxTypeT38 at 2.
 */
namespace TorveRia.Proxies.FaxJobs
{
    public enum FaxType
    {
        SFaxTypeNoFax = 0,
        SFaxTypeNormalFax = 1,
        SFaxTypeT38 = 2,

        SFaxMaxType
    }
}
