/*
 * Defines the playback controls and the file-name lookup for voice message sound files, which are
 * identified by Guid.
 */
namespace IpPbx.Client.ClMgr.Voicemessage
{
    using System;

    public interface IVoicemessageControl
    {
        void PlaySoundFile(Guid fileId);

        void StopSoundFile();

        void PauseSoundFile();

        string FullSoundFile(Guid fileId);
    }
}
