/*
 * Short-backed report states numbered 0, 1 and 2 in declaration order.
 */
namespace IpPbx.Rest.Domain.ResellerDomain
{
    public enum ReportStatus : short
    {
        New = 0,
        Generated,
        Cancelled
    }

}
