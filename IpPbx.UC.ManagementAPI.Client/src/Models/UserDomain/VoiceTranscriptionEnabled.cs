/*
 * Voice transcription setting; the zero value, UseServerDefault, defers to the server's default.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.UserDomain;

public enum VoiceTranscriptionEnabled
{
    UseServerDefault = 0,
    Disabled = 1,
    Enabled = 2,
}
