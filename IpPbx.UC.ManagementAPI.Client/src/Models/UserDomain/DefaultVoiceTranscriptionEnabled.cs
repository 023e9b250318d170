/*
 * Default voice transcription setting; NotAllowed (0) sits apart from Disabled and Enabled.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.UserDomain;

public enum DefaultVoiceTranscriptionEnabled
{
    NotAllowed = 0,
    Disabled = 1,
    Enabled = 2,
}
