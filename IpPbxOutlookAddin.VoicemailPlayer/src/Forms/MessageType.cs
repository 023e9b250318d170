/*
 * Named integer codes for player notification messages. The values are fixed and not in sequence,
 * so member order carries no meaning.
 */
namespace IpPbxOutlookAddin.VoicemailPlayer.Forms
{
    public enum MessageType
    {
        None = 0,
        MessageFileDurationChange = 29,
        MessageVolumePositionChange = 24,
        MessageFileState = 40,
        MessageAudioModeChanged = 25,
        MessageRepeatAudioMode = 41,
        MessageDeviceStateChanged = 38
    }
}
