/*
 * Implements the voicemessage manager by forwarding each playback call and each file lookup
 * unchanged to one VoicemessageControl created with the manager.
 */
using System;
using IpPbx.Client.ClMgr.Voicemessage;
using IpPbx.Client.ViewModel.Interfaces;
using NLog;

namespace IpPbx.Client.Plugin.Lync.Plugin
{
    public class VoicemessageMgr : IVoicemessageMgr
    {
        #region Fields

        private static readonly Logger Trace = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Set only in the constructor, so every call on one manager reaches the same control
        /// instance.
        /// </summary>
        private readonly IVoicemessageControl voicemessageControl;

        #endregion Fields

        #region Constructors

        public VoicemessageMgr()
        {
            voicemessageControl = new VoicemessageControl();
        }

        #endregion Constructors

        #region Public Methods

        public void PlaySoundFile(Guid fileId)
        {
            voicemessageControl.PlaySoundFile(fileId);
        }

        public void PauseSoundFile()
        {
            voicemessageControl.PauseSoundFile();
        }

        public void StopSoundFile()
        {
            voicemessageControl.StopSoundFile();
        }

        public string FullSoundFile(Guid fileId)
        {
            // Passes the control's string back as it is, without checking it.
            return voicemessageControl.FullSoundFile(fileId);
        }

        #endregion Public Methods
    }
}
