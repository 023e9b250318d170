/*
 * Quota behaviour: StopRecording (0, the default) or DeleteOldRecording (1).
 */
namespace IpPbx.Web.Model
{
    public enum VoiceMessageQuotaHandling
    {
        StopRecording = 0,
        DeleteOldRecording = 1
    }
}
