/*
 * Availability of the transcription service, including not-connected and quota-exceeded states.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    public enum TranscriptionServiceState
    {
        None = 0,
        Available = 1,
        NotConnected = 2,
        QuotaExceeded = 3,
    }
}
