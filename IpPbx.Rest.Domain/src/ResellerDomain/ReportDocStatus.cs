/*
 * Report document states; Sent follows Generated, so its value is 1.
 */
namespace IpPbx.Rest.Domain.ResellerDomain
{
    public enum ReportDocStatus
    {
        Generated = 0,
        Sent
    }
}
