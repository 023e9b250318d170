/*
 * Reasons certificate creation can fail, explicitly numbered 0 through 2.
 */
namespace IpPbx.Rest.Domain.TenantDomain
{
    public enum CreateCertificateFailure
    {
        OldNotDeliveredToAllDevices = 0,
        TimespanBetweenRenewals = 1,
        InProgress = 2
    }
}
