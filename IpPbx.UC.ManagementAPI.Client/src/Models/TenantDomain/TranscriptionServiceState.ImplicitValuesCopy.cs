/*
 * None is 0, Available 1, NotConnected 2, QuotaExceeded 3, numbered by position.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    public enum TranscriptionServiceState
    {
        None,

        Available,

        NotConnected,

        QuotaExceeded
    }
}
