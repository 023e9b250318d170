/*
 * Plays, pauses and stops voice message sound files through a client line manager object, and maps
 * a file Guid to a file name through its client configuration. PlaySoundFile first resolves the
 * name and then uses the current display audio mode and that mode's volume.
 */
using IpPbx.CLMgrLib;

using NLog;

namespace IpPbx.Client.ClMgr.Voicemessage
{
    using System;

    public class VoicemessageControl : IVoicemessageControl
    {
        /// <summary>
        /// Static and replaced by each new instance, like the field in CloudConnector.
        /// </summary>
        private static ClientLineMgrClass clientLineManager;

        private static readonly Logger Trace = LogManager.GetCurrentClassLogger();

        public VoicemessageControl()
        {
            Trace.Debug(string.Empty);

            clientLineManager = new ClientLineMgrClass();
        }

        public void PlaySoundFile(Guid fileId)
        {
            Trace.Debug(string.Empty);
            var fn = FullSoundFile(fileId);
            // Playback to SPEAKER, PHONE or SPEAKER & PHONE?
            PubCLMgrAudioMode playback = clientLineManager.DispAudioMode;
            // Volume = how loud shall the sound be played back? 0-based value
            int iVolume = clientLineManager.get_DispVolume((int) playback);

            clientLineManager.PlaySoundFile(SClDataLocations.SClDataLocationsFromFileNameEvenIfFileIdIsGiven, fn, 0, 0,
                (uint) iVolume);

            Trace.Debug($"Playing file {fn}");
        }

        public void StopSoundFile()
        {
            Trace.Debug(string.Empty);
            clientLineManager.StopPlaySoundFile();
        }

        public void PauseSoundFile()
        {
            Trace.Debug(string.Empty);
            clientLineManager.PausePlaySoundFileDxEx();
        }

        public string FullSoundFile(Guid fileId)
        {
            // Returns an empty string and logs an error when the configuration does not expose
            // IClientConfig.
            var oIClientConfig = clientLineManager.ClientConfig as IClientConfig;
            if (oIClientConfig == null)
            {
                Trace.Error("Initialization of the ClientConfig failed.");
                return string.Empty;
            }

            // Build soundfile name from provided fileId
            var fn = oIClientConfig.get_FileNameFromFileId(fileId.ToString("B"));

            return fn;
        }
    }
}
