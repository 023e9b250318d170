namespace IpPbx.UC.ManagementAPI.Client.Models.UserDomain;

/// <summary>
/// Defines  Voice Message Quota Handling options.
/// </summary>
public enum VoiceMessageQuotaHandling
{
    /// <summary>
    /// StopRecording is 0, so an unset value reads as StopRecording.
    /// </summary>
    StopRecording = 0,
    DeleteOldRecording = 1,
}
