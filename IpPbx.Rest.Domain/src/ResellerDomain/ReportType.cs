/*
 * Short-backed report purposes: ForBilling is 0 and ForInfo follows as 1.
 */
namespace IpPbx.Rest.Domain.ResellerDomain
{
    public enum ReportType : short
    {
        ForBilling = 0,
        ForInfo
    }
}
