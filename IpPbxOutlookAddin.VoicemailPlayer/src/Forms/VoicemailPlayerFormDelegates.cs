/*
 * Delegate signatures through which the player form and its user control call into the playback
 * functions. They cover loading an attachment, play, pause, stop and repeat with an integer audio
 * mode, volume get, set and step changes, file position get and set, audio mode state checks and
 * control updates. For example, the form wraps VoicemailPlayerFunctions.CurrentInstance.InitFile
 * in an InitFile delegate and invokes it with the attachment, its own file and its control.
 */
using System.Collections.Generic;
using Microsoft.Office.Interop.Outlook;

namespace IpPbxOutlookAddin.VoicemailPlayer.Forms
{
    public delegate void InitFile(Attachment attachment, VoicemailFile voicemailFile, bool isExplorer, VoicemailPlayer2013UserControl userControl);
    public delegate void InitAudioModeStateHandler(Dictionary<int, bool> audioModeState);
    public delegate void PlayFile(VoicemailFile file, int position, int audioMode);
    public delegate void PauseFile();
    public delegate void StopFile();
    public delegate void RepeatAudioMode(int audioMode);
    public delegate void SelectDefaultAudioModeHandler(int audioMode);
    public delegate void UpdateVolumeControlOnAudioModeHandler(int volume);
    public delegate void GetVolume(VoicemailPlayer2013UserControl userControl);
    public delegate void SetVolume(int volume);
    public delegate void GetVolumeByAudioMode(VoicemailPlayer2013UserControl userControl, int audioMode);
    public delegate void SetFilePosition(int position);
    public delegate void CheckForAudioModeState(VoicemailPlayer2013UserControl userControl, bool useCommitedAudioMode, int audioMode);
    public delegate void IncrementVolume(VoicemailPlayer2013UserControl userControl, int currentVolume);
    public delegate void DecrementVolume(VoicemailPlayer2013UserControl userControl, int currentVolume);
    public delegate void GetFilePosition(VoicemailPlayerUIForm form);
    public delegate void UpdateControlsHandler();
}
