/*
 * StopRecording is 0, so an unset value selects it.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.UserDomain
{
    public enum VoiceMessageQuotaHandling
    {
        StopRecording,

        DeleteOldRecording
    }
}
