namespace IpPbxOutlookAddin.VoicemailPlayer.Forms
{
    /// <summary>
    /// Bundles the playback, volume and audio mode operations of VoicemailPlayerFunctions as
    /// delegates, so callers can invoke them without holding the instance. The properties can only
    /// be assigned from inside this class, and only the constructor does so.
    /// </summary>
    public class VoicemailPlayerDelegateHandler
    {
        /// <summary>
        /// Gets the  play file handler.
        /// </summary>
        /// <value>The play file handler.</value>
        public PlayFile PlayFileHandler { get; private set; }

        /// <summary>
        /// Gets the  pause file handler.
        /// </summary>
        /// <value>The pause file handler.</value>
        public PauseFile PauseFileHandler { get; private set; }

        /// <summary>
        /// Gets the  stop file handler.
        /// </summary>
        /// <value>The stop file handler.</value>
        public StopFile StopFileHandler { get; private set; }

        /// <summary>
        /// Gets the  get file position handler.
        /// </summary>
        /// <value>The get file position handler.</value>
        public GetFilePosition GetFilePositionHandler { get; private set; }

        /// <summary>
        /// Gets the  set file position handler.
        /// </summary>
        /// <value>The set file position handler.</value>
        public SetFilePosition SetFilePositionHandler { get; private set; }

        /// <summary>
        /// Gets the  decrement volume handler.
        /// </summary>
        /// <value>The decrement volume handler.</value>
        public DecrementVolume DecrementVolumeHandler { get; private set; }

        /// <summary>
        /// Gets the  increment volume handler.
        /// </summary>
        /// <value>The increment volume handler.</value>
        public IncrementVolume IncrementVolumeHandler { get; private set; }

        /// <summary>
        /// Gets the  get volume handler.
        /// </summary>
        /// <value>The get volume handler.</value>
        public GetVolume GetVolumeHandler { get; private set; }

        /// <summary>
        /// Gets the  get volume by audio mode handler.
        /// </summary>
        /// <value>The get volume by audio mode handler.</value>
        public GetVolumeByAudioMode GetVolumeByAudioModeHandler { get; private set; }

        /// <summary>
        /// Gets the  set volume handler.
        /// </summary>
        /// <value>The set volume handler.</value>
        public SetVolume SetVolumeHandler { get; private set; }

        /// <summary>
        /// Gets the  repeat audio mode handler.
        /// </summary>
        /// <value>The repeat audio mode handler.</value>
        public RepeatAudioMode RepeatAudioModeHandler { get; private set; }

        /// <summary>
        /// Gets the  check for audio mode state handler.
        /// </summary>
        /// <value>The check for audio mode state handler.</value>
        public CheckForAudioModeState CheckForAudioModeStateHandler { get; private set; }

        #region constructor

        /// <summary>
        /// Constructing this handler reads CurrentInstance. If no VoicemailPlayerFunctions
        /// singleton exists yet, this creates it, and with it the client line manager COM object.
        /// </summary>
        public VoicemailPlayerDelegateHandler()
        {
            InitHandler();
        }

        #endregion

        /// <summary>
        /// Inits the handler.
        /// </summary>
        private void InitHandler()
        {
            AddinModule.Trace.TraceInfo("InitHandler", "()");

            // Every delegate is bound to the single instance returned by CurrentInstance. Each
            // call goes straight to that object's method, including its own null checks and
            // locking.
            PlayFileHandler = new PlayFile(VoicemailPlayerFunctions.CurrentInstance.PlayVoicemailFile);
            PauseFileHandler = new PauseFile(VoicemailPlayerFunctions.CurrentInstance.PauseVoicemailFile);
            StopFileHandler = new StopFile(VoicemailPlayerFunctions.CurrentInstance.StopVoicemailFile);
            GetFilePositionHandler = new GetFilePosition(VoicemailPlayerFunctions.CurrentInstance.GetFilePosition);
            SetFilePositionHandler = new SetFilePosition(VoicemailPlayerFunctions.CurrentInstance.SetFilePosition);
            DecrementVolumeHandler = new DecrementVolume(VoicemailPlayerFunctions.CurrentInstance.DecrementVolume);
            IncrementVolumeHandler = new IncrementVolume(VoicemailPlayerFunctions.CurrentInstance.IncrementVolume);
            GetVolumeHandler = new GetVolume(VoicemailPlayerFunctions.CurrentInstance.GetVolume);
            GetVolumeByAudioModeHandler = new GetVolumeByAudioMode(VoicemailPlayerFunctions.CurrentInstance.GetVolumeByAudioMode);
            SetVolumeHandler = new SetVolume(VoicemailPlayerFunctions.CurrentInstance.SetVolume);
            RepeatAudioModeHandler = new RepeatAudioMode(VoicemailPlayerFunctions.CurrentInstance.RepeatAudioMode);
            CheckForAudioModeStateHandler = new CheckForAudioModeState(VoicemailPlayerFunctions.CurrentInstance.CheckForAudioModeState);

            AddinModule.Trace.TraceInfo("InitHandler", "() done");
        }
    }
}
