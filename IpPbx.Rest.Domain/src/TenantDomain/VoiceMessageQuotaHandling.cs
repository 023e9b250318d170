/*
 * Quota-full behavior for voice messages: stop recording or delete old recordings.
 */
namespace IpPbx.Rest.Domain.TenantDomain
{
    public enum VoiceMessageQuotaHandling
    {
        StopRecording = 0,
        DeleteOldRecording
    }

}
