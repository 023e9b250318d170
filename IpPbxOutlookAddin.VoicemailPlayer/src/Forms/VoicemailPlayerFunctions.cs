/*
 * Drives voicemail playback through one lazily created, process-wide wrapper around a line manager
 * COM object. InitFile saves an Outlook attachment under the temp path's Voicemails folder, reads
 * its length through MCI, records it in VoicemailFileContainer and notifies the player control.
 * Play, pause, stop, seek, volume and audio-mode calls then forward to the COM interfaces. Most
 * results go back by writing into the passed file, form or control rather than by return values.
 * The interface fields all come from one COM object made in the constructor; if that fails they
 * stay null and the calls that need them are skipped.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Globalization;
using Microsoft.Office.Interop.Outlook;
using System.Text;
using IpPbx.CLMgrLib;

namespace IpPbxOutlookAddin.VoicemailPlayer.Forms
{
	/// <summary>
	/// Most methods catch COMException, plus a few other expected types, and trace it instead of
	/// rethrowing. A failing COM call therefore reaches the caller only as a trace entry, a skipped
	/// update or a false return.
	/// </summary>
	public class VoicemailPlayerFunctions : IDisposable
	{

        #region private members

        /// <summary>
        /// Static, so it serializes singleton creation and the locked instance methods across all
        /// instances. Monitor locks are reentrant, so the first CurrentInstance call can run the
        /// constructor, which locks again in InitClientLineMgrInterfaces on the same thread,
        /// without deadlocking.
        /// </summary>
        private static readonly object lockObj = new object();

        #region Singleton

        /// <summary>
        /// Set only by CurrentInstance and not reset by Dispose. After disposal the getter keeps
        /// returning this same object, whose interface fields are then null.
        /// </summary>
        private static VoicemailPlayerFunctions instance;

        #endregion

        /// <summary>
        /// ClientLineManager Object
        /// </summary>
        private ClientLineMgrClass clientLineManager;

        /// <summary>
        /// The same COM object as clientLineManager, viewed through the interface used for
        /// playback, seeking, volume and the playing-file query.
        /// </summary>
        private IClientLineMgrPub7 clientLineMgrPub7;
        /// <summary>
        /// The same COM object again, used for device availability, the current audio mode and the
        /// client configuration.
        /// </summary>
        private IClientLineMgrDisp clientLineMgrDisp;

        #region Dispose Pattern

        /// <summary>
        /// Guards Dispose(bool) so the COM object is released at most once, even if Dispose is
        /// called repeatedly or the finalizer runs later.
        /// </summary>
        private bool isDisposed;

        #endregion

        #endregion

        #region constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="VoicemailPlayerFunctions"/> class.
        /// </summary>
        public VoicemailPlayerFunctions()
        {
            // Initialization failures are traced, not thrown, so construction succeeds even
            // without a registered line manager; the interface fields are then simply null.
            InitClientLineMgrInterfaces();
        }

        /// <summary>
        ///  Finalizer, to check if Dispose has been called
        /// </summary>
        ~VoicemailPlayerFunctions()
        {
            // With false, Dispose(bool) only marks the object disposed, so the finalizer never
            // touches the COM object.
            Dispose(false);
        }

        #endregion

        #region accessors

        /// <summary>
        /// Implement to get Singleton instance (CurrentInstance).
        /// This allows controlled access of the VoicemailPlayerFunction's Code and Data.
        /// Thread-safe code. 
        /// </summary>
        /// <value>The current VoicemailPlayerFunctions instance.</value>
        public static VoicemailPlayerFunctions CurrentInstance
        {
            get
            {
                // The check and the creation happen under one lock, so two threads racing on first
                // access cannot build two instances and two COM objects.
                lock (lockObj)
                {
                    // The first access constructs the instance, which also creates the COM object.
                    if (instance == null)
                    {
                        //create a new VoicemailPlayerFunctions instance.
                        instance = new VoicemailPlayerFunctions();
                    }

                    //returns a public instance of the singleton VoicemailPlayerFunctions object.
                    return instance;
                }
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is instance created.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is instance created; otherwise, <c>false</c>.
        /// </value>
        public static bool IsInstanceCreated
        {
            get
            {
                // Reads the field without creating anything, so callers can test for an instance
                // without triggering the COM object creation that CurrentInstance would cause.
                if (instance == null)
                {
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// Gets the playing sound file.
        /// </summary>
        /// <value>The playing sound file.</value>
        public string PlayingSoundFile
        {
            get
            {
                // Stays empty when the interface is null or the COM call throws, so callers get an
                // empty string rather than null or an exception.
                string soundFile = string.Empty;
                try
                {
                    if (clientLineMgrPub7 != null)
                    {
                        clientLineMgrPub7.PubGetPlayingSoundFileDxEx(out soundFile);
                    }
                }
                catch (COMException ex)
                {
                    AddinModule.Trace.TraceException(ex);
                }

                return soundFile;
            }
        }

        #endregion

        /// <summary>
        /// Inits the client line mgr interfaces.
        /// </summary>
        public void InitClientLineMgrInterfaces()
        {
            AddinModule.Trace.TraceInfo("InitClientLineMgrInterfaces", "()");

            // Each field is filled only while still null, so a later call after a partial failure
            // completes the missing ones without creating a second COM object.
            lock (lockObj)
            {
                try
                {
                    if (clientLineManager == null)
                    {
                        // If this throws, all three fields stay null, and the next call retries
                        // creation.
                        clientLineManager = new ClientLineMgrClass();
                    }

                    if (clientLineMgrPub7 == null)
                    {
                        // The interface conversion happens here. An InvalidCastException leaves
                        // this field null and also skips the Disp assignment below, because the
                        // Disp conversion comes after it.
                        clientLineMgrPub7 = clientLineManager;
                    }

                    if (clientLineMgrDisp == null)
                    {
                        clientLineMgrDisp = clientLineManager;
                    }
                }
                catch (InvalidCastException ex)
                {
                    AddinModule.Trace.TraceException(ex);
                }
                catch (COMException ex)
                {
                    // thrown, if there is not a single registered interface,
                    // thus is not possible to create the IClientLineMgr object 
                    AddinModule.Trace.TraceException(ex);
                }
            }

            AddinModule.Trace.TraceInfo("InitClientLineMgrInterfaces", "() done");
        }

        #region play file functions

        /// <summary>
        /// Checks for audio mode state.
        /// </summary>
        /// <param name="userControl">The user control.</param>
        /// <param name="useCommitedAudioMode">if set to <c>true</c> [use commited audio mode].</param>
        /// <param name="audioMode">The audio mode.</param>
        public void CheckForAudioModeState(VoicemailPlayer2013UserControl userControl, bool useCommitedAudioMode, int audioMode)
        {
            AddinModule.Trace.TraceInfo("CheckForAudioModeState", "(VoicemailPlayer2013UserControl / UseCommitedAudioMode {0} / AudioMode {1})", useCommitedAudioMode,
                                        audioMode);

            // Both guards return before touching the control, so the control's audio-mode state is
            // left as it was.
            if (userControl == null)
            {
                AddinModule.Trace.TraceWarning("CheckForAudioModeState", "VoicemailPlayer2013UserControl is null");
                return;
            }

            if (clientLineMgrDisp == null)
            {
                AddinModule.Trace.TraceError("CheckForAudioModeState", "ClientLineMgrDisp object is null");
                return;
            }

            // Keys 0 to 3 are handset, headset, handsfree and open listening. The same indexes
            // serve as audio modes in GetVolumeByAudioMode and SelectDefaultAudioMode. A value is
            // true when the COM property is non-zero, e.g. DispHeadsetAvailable of 1 gives key 1
            // true.
            Dictionary<int, bool> enabledDevices = new Dictionary<int, bool>();
            int audioModeToSelect = 0;

            try
            {
                // 0: default handset
                if (clientLineMgrDisp.DispHandsetAvailable == 0)
                {
                    enabledDevices.Add(0, false);
                }
                else
                {
                    enabledDevices.Add(0, true);
                }

                // 1: headset
                if (clientLineMgrDisp.DispHeadsetAvailable == 0)
                {
                    enabledDevices.Add(1, false);
                }
                else
                {
                    enabledDevices.Add(1, true);
                }

                // 2: phonehead
                if (clientLineMgrDisp.DispHandsfreeAvailable == 0)
                {
                    enabledDevices.Add(2, false);
                }
                else
                {
                    enabledDevices.Add(2, true);
                }

                // 3: openinglistening
                if (clientLineMgrDisp.DispOpenListeningAvailable == 0)
                {
                    enabledDevices.Add(3, false);
                }
                else
                {
                    enabledDevices.Add(3, true);
                }

                // Availability is passed to the control before any default mode is selected.
                userControl.InitAudioModeState(enabledDevices);

                // With a committed mode, the caller's audioMode is selected as given and the
                // device's current mode is never read.
                if (useCommitedAudioMode)
                {
                    userControl.SelectDefaultAudioMode(audioMode);
                    AddinModule.Trace.TraceInfo("CheckForAudioModeState", "Done (useCommitedAudioMode)");
                    return;
                }
                else
                {
                    // Maps the line manager's mode to a control index. The sound-file playing mode
                    // maps to 3, the open-listening slot. Any mode not listed keeps the initial 0,
                    // so the handset is selected.
                    switch (clientLineMgrDisp.DispAudioMode)
                    {
                        case PubCLMgrAudioMode.CL_AUDIO_MODE_HANDSET:
                            {
                                audioModeToSelect = 0;
                                break;
                            }

                        case PubCLMgrAudioMode.CL_AUDIO_MODE_HEADSET:
                            {
                                audioModeToSelect = 1;
                                break;
                            }

                        case PubCLMgrAudioMode.CL_AUDIO_MODE_HANDSFREE:
                            {
                                audioModeToSelect = 2;
                                break;
                            }

                        case PubCLMgrAudioMode.CL_AUDIO_MODE_PLAYING_SOUND_FILE:
                            {
                                audioModeToSelect = 3;
                                break;
                            }
                    }

                    userControl.SelectDefaultAudioMode(audioModeToSelect);

                    AddinModule.Trace.TraceInfo("CheckForAudioModeState", "Done");
                }
            }
            catch (COMException ex)
            {
                AddinModule.Trace.TraceException(ex);
            }
            catch (NullReferenceException ex)
            {
                AddinModule.Trace.TraceException(ex);
            }
            catch (Exception ex)
            {
                AddinModule.Trace.TraceException(ex);
            }
        }

        /// <summary>
        /// Registers the message target.
        /// </summary>
        /// <param name="formHandle">The form handle.</param>
        /// <returns>
        /// 	<c>true</c> if the message target was registered, <c>false</c> otherwise.
        /// </returns>
        public bool RegisterMessageTarget(int formHandle)
        {
            try
            {
                // The interface is taken from clientLineManager on each call rather than cached.
                // The result is true only after the COM registration call returns normally; false
                // means there was no manager, or the cast or COM call failed.
                IClientLineMgrPub clientLineMgrPub = null;
                if (clientLineManager != null)
                {
                    clientLineMgrPub = clientLineManager;
                    if (clientLineMgrPub != null)
                    {
                        clientLineMgrPub.PubRegisterMessageTarget(formHandle, 0);
                        clientLineMgrPub = null;
                        return true;
                    }
                }
            }
            catch (InvalidCastException ex)
            {
                AddinModule.Trace.TraceException(ex);
            }
            catch (COMException ex)
            {
                AddinModule.Trace.TraceException(ex);
            }

            return false;
        }

        /// <summary>
        /// Unregisters the message target.
        /// </summary>
        /// <param name="formHandle">The form handle.</param>
        /// <returns>
        /// 	<c>true</c> if the message target was unregistered, <c>false</c> otherwise.
        /// </returns>
        public bool UnregisterMessageTarget(int formHandle)
        {
            try
            {
                // Mirrors RegisterMessageTarget with the same conversion and return rules; pass
                // the same handle that was registered.
                IClientLineMgrPub clientLineMgrPub = null;
                if (clientLineManager != null)
                {
                    clientLineMgrPub = clientLineManager;
                    if (clientLineMgrPub != null)
                    {
                        clientLineMgrPub.PubUnRegisterMessageTarget(formHandle, 0);
                        clientLineMgrPub = null;
                        return true;
                    }
                }
            }
            catch (InvalidCastException ex)
            {
                AddinModule.Trace.TraceException(ex);
            }
            catch (COMException ex)
            {
                AddinModule.Trace.TraceException(ex);
            }

            return false;
        }

        /// <summary>
        /// Inits the file.
        /// </summary>
        /// <param name="attachment">The attachment.</param>
        /// <param name="voicemailFile">The voicemail file.</param>
        /// <param name="isExplorer">if set to <c>true</c> [is explorer].</param>
        /// <param name="userControl">The user control.</param>
        public void InitFile(Attachment attachment, VoicemailFile voicemailFile, bool isExplorer,
                             VoicemailPlayer2013UserControl userControl)
        {
            AddinModule.Trace.TraceInfo("InitFile", "(Outlook.Attachment, VoicemailFile, VoicemailPlayer2013UserControl)");

            // The whole save, measure and register sequence runs under the shared lock, so no play
            // or seek call can interleave with it.
            lock (lockObj)
            {
                // These early returns happen before the attachment release at the end, so on these
                // paths the attachment stays with the caller.
                if (userControl == null)
                {
                    return;
                }

                if (voicemailFile == null)
                {
                    return;
                }

                if (attachment == null)
                {
                    return;
                }

                // Receives MCI's length reply; its capacity of 32 characters is passed as the
                // buffer size.
                StringBuilder sb = new StringBuilder(32);

                // Reusing a VoicemailFile for a new attachment first drops its previous path from
                // the container.
                if (!string.IsNullOrEmpty(voicemailFile.FileFullName))
                {
                    VoicemailFileContainer.CurrentInstance.RemoveFile(voicemailFile.FileFullName);
                }

                voicemailFile.FileFullName = Path.Combine(Path.GetTempPath(), "Voicemails");
                try
                {
                    // Only UnauthorizedAccessException is caught here; any other I/O exception
                    // leaves the method without saving or registering anything.
                    if (!Directory.Exists(voicemailFile.FileFullName))
                    {
                        Directory.CreateDirectory(voicemailFile.FileFullName);
                    }
                }
                catch (UnauthorizedAccessException ex)
                {
                    AddinModule.Trace.TraceException(ex);
                }

                // GetFileName strips any directory part, so for an attachment named "msg.wav" the
                // path becomes the temp folder plus Voicemails\msg.wav. Two attachments with the
                // same file name share one path.
                voicemailFile.FileFullName = Path.Combine(voicemailFile.FileFullName, Path.GetFileName(attachment.FileName));
                // Registered before the save, so the path stays tracked in the container even if
                // saving fails.
                VoicemailFileContainer.CurrentInstance.AddFile(voicemailFile.FileFullName);

                try
                {
                    // Exceptions other than the two caught below propagate out of the method after
                    // the finally block has run.
                    attachment.SaveAsFile(voicemailFile.FileFullName);
                }
                catch (FileLoadException ex)
                {
                    AddinModule.Trace.TraceException(ex);
                }
                catch (UnauthorizedAccessException ex)
                {
                    AddinModule.Trace.TraceException(ex);
                }
                finally
                {
                    // The finally block runs whether or not the save succeeded, so the length
                    // lookup, container registration and attachment release always happen. The
                    // status and close commands run only if open returned 0, and close runs even if
                    // status failed. On any failure, FileDuration keeps its old value and
                    // UpdateControls is not called.
                    if (NativeMethods.mciSendString(string.Format(CultureInfo.InvariantCulture, "open \"{0}\" type MPEGVideo alias wave", voicemailFile.FileFullName), null, 0, IntPtr.Zero) == 0 &&
                        NativeMethods.mciSendString("status wave length", sb, sb.Capacity, IntPtr.Zero) == 0 &
                        NativeMethods.mciSendString("close wave", null, 0, IntPtr.Zero) == 0)
                    {
                        // TryParse leaves FileDuration unchanged if the reply is not an integer; a
                        // reply of "12345" sets FileDuration to 12345.
                        int duration = 0;
                        if (Int32.TryParse(sb.ToString(), out duration))
                            voicemailFile.FileDuration = duration;

                        if (userControl != null)
                        {
                            userControl.UpdateControls();
                        }
                    }

                    // Explorer use keeps a single slot that each call replaces, while inspector
                    // files accumulate in a list.
                    if (isExplorer)
                    {
                        VoicemailFileContainer.CurrentInstance.ExplorerVoicemailFile = voicemailFile;

                        // Is voicemailplayer playing something, if so pause player
                        userControl.DoesExplorerPlayerNeedsToBePaused();
                    }
                    else
                    {
                        // add only new VoicemailFiles
                        if (!VoicemailFileContainer.CurrentInstance.InspectorVoicemailFiles.Contains(voicemailFile))
                        {
                            // VoicemailFile does not override Equals, so Contains compares
                            // references. The same object is never added twice, but a different
                            // object with the same path would be.
                            VoicemailFileContainer.CurrentInstance.InspectorVoicemailFiles.Add(voicemailFile);
                        }

                        // Is voicemailplayer playing something, if so pause player
                        userControl.DoesInspectorPlayerNeedsToBePaused();
                    }

                    // request COM to release the attachment object 
                    if (attachment != null)
                    {
                        // After this the caller's attachment reference is unusable, so callers
                        // must not touch it once InitFile has passed the guards.
                        if (Marshal.IsComObject(attachment)) Marshal.ReleaseComObject(attachment);
                    }
                }
            }

            AddinModule.Trace.TraceInfo("InitFile", "(Outlook.Attachment, VoicemailFile, VoicemailPlayer2013UserControl) done");
        }

        /// <summary>
        /// Plays the voicemail file.
        /// </summary>
        /// <param name="voicemailFile">The voicemail file.</param>
        /// <param name="position">The position.</param>
        /// <param name="audioMode">The audio mode.</param>
        public void PlayVoicemailFile(VoicemailFile voicemailFile, int position, int audioMode)
        {
            AddinModule.Trace.TraceInfo("PlayVoicemailFile", "(VoicemailFile / Position {0} / audioMode / {1})",
                                        position, audioMode);

            lock (lockObj)
            {
                // Nothing is played when the file is null or the interface is missing; the caller
                // gets no signal either way.
                if (voicemailFile != null && clientLineMgrPub7 != null)
                {
                    try
                    {
                        // The file path, the caller's position and the audio-mode index are passed
                        // through unchanged.
                        clientLineMgrPub7.PubPlaySoundFileDxEx(voicemailFile.FileFullName,
                                                               0,
                                                               0,
                                                               position,
                                                               1,
                                                               0,
                                                               audioMode);
                    }
                    catch (COMException ex)
                    {
                        AddinModule.Trace.TraceException(ex);
                    }
                }
            }

            AddinModule.Trace.TraceInfo("PlayVoicemailFile", "(VoicemailFile / Position {0} / audioMode / {1}) Done",
                                        position, audioMode);
        }

        /// <summary>
        /// Pauses the voicemail file.
        /// </summary>
        public void PauseVoicemailFile()
        {
            AddinModule.Trace.TraceInfo("PauseVoicemailFile", "()");

            lock (lockObj)
            {
                // Like the other forwarding calls, this silently does nothing when initialization
                // failed.
                if (clientLineMgrPub7 != null)
                {
                    try
                    {
                        clientLineMgrPub7.PubPausePlaySoundFileDxEx();
                    }
                    catch (COMException ex)
                    {
                        AddinModule.Trace.TraceException(ex);
                    }
                }
            }

            AddinModule.Trace.TraceInfo("PauseVoicemailFile", "() done");
        }

        /// <summary>
        /// Stops the voicemail file.
        /// </summary>
        public void StopVoicemailFile()
        {
            // Stop the Voicemailfile
            AddinModule.Trace.TraceInfo("StopVoicemailFile", "()");

            // This method does not take the shared lock, unlike the other playback calls.
            if (clientLineMgrPub7 != null)
            {
                try
                {
                    clientLineMgrPub7.PubStopPlaySoundFileDxEx();
                    // Cleared only after the stop call returns normally; if it throws, the
                    // container keeps the old file name.
                    VoicemailFileContainer.CurrentInstance.CurrentPlayedSoundFile = string.Empty;
                }
                catch (COMException ex)
                {
                    AddinModule.Trace.TraceException(ex);
                }
            }

            AddinModule.Trace.TraceInfo("StopVoicemailFile", "() done");
        }

        /// <summary>
        /// Gets the file position.
        /// </summary>
        /// <param name="form">The form.</param>
        public void GetFilePosition(VoicemailPlayerUIForm form)
        {
            AddinModule.Trace.TraceInfo("GetFilePosition", "()");

            lock (lockObj)
            {
                // form.VoicemailFile must be non-null here: only COMException is caught, so a null
                // would throw out of the method.
                if (form != null && clientLineMgrPub7 != null)
                {
                    try
                    {
                        int positionListeningFile;
                        int durationListeningFile;
                        int position;

                        clientLineMgrPub7.PubGetPositionPlaySoundFileDxEx(out positionListeningFile, out durationListeningFile,
                                                                       out position);

                        // Of the three out values, FilePosition receives the second and
                        // FilePositionPercent the third; the first is not used.
                        form.VoicemailFile.FilePosition = durationListeningFile;
                        form.VoicemailFile.FilePositionPercent = position;
                    }
                    catch (COMException ex)
                    {
                        AddinModule.Trace.TraceException(ex);
                    }
                }
            }

            AddinModule.Trace.TraceInfo("GetFilePosition", "() Done");
        }

        /// <summary>
        /// Sets the file position.
        /// </summary>
        /// <param name="position">The position.</param>
        public void SetFilePosition(int position)
        {
            AddinModule.Trace.TraceInfo("SetFilePosition", "(Position: {0})", position);

            lock (lockObj)
            {
                if (clientLineMgrPub7 != null)
                {
                    try
                    {
                        // The position is forwarded unchanged, with no range check against
                        // FileDuration.
                        clientLineMgrPub7.PubSetPositionPlaySoundFileDxEx(position, 1);
                    }
                    catch (COMException ex)
                    {
                        AddinModule.Trace.TraceException(ex);
                    }
                }
            }

            AddinModule.Trace.TraceInfo("SetFilePosition", "(Position: {0}) Done", position);
        }

        #endregion

        #region volume functions

        /// <summary>
        /// Decrements the volume.
        /// </summary>
        /// <param name="userControl">The user control.</param>
        /// <param name="currentVolume">The current volume.</param>
        public void DecrementVolume(VoicemailPlayer2013UserControl userControl, int currentVolume)
        {
            AddinModule.Trace.TraceInfo("DecrementVolume", "(CurrentVolume: {0})", currentVolume);

            lock (lockObj)
            {
                // is volume available
                if (currentVolume != Int32.MinValue)
                {
                    // Steps down by 5 and clamps at 0: 42 becomes 37, 3 becomes 0. There is no
                    // upper clamp, so 120 becomes 115. Only the control is updated here; no COM
                    // call is made.
                    int newVolume = 0;

                    if (currentVolume - 5 < 0)
                    {
                        newVolume = 0;
                    }
                    else
                    {
                        newVolume = currentVolume - 5;
                    }

                    if (userControl != null)
                    {
                        // The control's volume value is updated first, then its slider position is
                        // set from it.
                        userControl.UpdateVolumeControlOnAudioMode(newVolume);
                        userControl.SetVolumePositionOfCurrentVolumeSliderValue();
                    }
                }
            }

            AddinModule.Trace.TraceInfo("DecrementVolume", "(CurrentVolume: {0}) Done", currentVolume);
        }

        /// <summary>
        /// Increments the volume.
        /// </summary>
        /// <param name="userControl">The user control.</param>
        /// <param name="currentVolume">The current volume.</param>
        public void IncrementVolume(VoicemailPlayer2013UserControl userControl, int currentVolume)
        {
            AddinModule.Trace.TraceInfo("IncrementVolume", "(CurrentVolume: {0})", currentVolume);

            lock (lockObj)
            {
                // is volume available
                if (currentVolume != Int32.MaxValue)
                {
                    // Steps up by 5 and clamps at 100: 50 becomes 55, 98 becomes 100. There is no
                    // lower clamp, so -20 becomes -15.
                    int newVolume = 0;

                    if (currentVolume + 5 > 100)
                    {
                        newVolume = 100;
                    }
                    else
                    {
                        newVolume = currentVolume + 5;
                    }

                    if (userControl != null)
                    {
                        userControl.UpdateVolumeControlOnAudioMode(newVolume);
                        userControl.SetVolumePositionOfCurrentVolumeSliderValue();
                    }
                }
            }

            AddinModule.Trace.TraceInfo("IncrementVolume", "(CurrentVolume: {0}) Done", currentVolume);
        }

        /// <summary>
        /// Gets the volume.
        /// </summary>
        public void GetVolume(VoicemailPlayer2013UserControl userControl)
        {
            AddinModule.Trace.TraceInfo("GetVolume", "()");

            lock (lockObj)
            {
                // Stays 0 when the interface is null, so the control is then set to 0.
                int volume = 0;
                try
                {
                    if (clientLineMgrPub7 != null)
                    {
                        // If this throws, the control update below is skipped because it sits in
                        // the same try block.
                        clientLineMgrPub7.PubGetVolume(out volume);
                    }

                    if (userControl != null)
                    {
                        userControl.UpdateVolumeControlOnAudioMode(volume);
                    }
                }
                catch (COMException ex)
                {
                    AddinModule.Trace.TraceException(ex);
                }
            }

            AddinModule.Trace.TraceInfo("GetVolume", "() Done");
        }

        /// <summary>
        /// Gets the volume by audio mode.
        /// </summary>
        /// <param name="userControl">The user control.</param>
        /// <param name="audioMode">The audio mode.</param>
        public void GetVolumeByAudioMode(VoicemailPlayer2013UserControl userControl, int audioMode)
        {
            AddinModule.Trace.TraceInfo("GetVolumeByAudioMode", "(AudioMode: {0})", audioMode);

            lock (lockObj)
            {
                int volume = 0;
                try
                {
                    // Becomes null if the config object does not expose IClientConfig; the volume
                    // then stays 0.
                    var csClientConfig = clientLineMgrDisp != null ? clientLineMgrDisp.DispClientConfig as IClientConfig : null;
                    if (csClientConfig != null)
                    {
                        // Uses the same 0 to 3 indexes as CheckForAudioModeState, each reading the
                        // volume of the configured device of that kind. Any other audioMode leaves
                        // the volume at 0.
                        if (audioMode == 0)
                        {
                            volume = csClientConfig.get_HandsetVolume(csClientConfig.HandsetDevice);
                        }
                        else if (audioMode == 1)
                        {
                            volume = csClientConfig.get_HeadsetVolume(csClientConfig.HeadsetDevice);
                        }
                        else if (audioMode == 2)
                        {
                            volume = csClientConfig.get_HandsfreeVolume(csClientConfig.HandsfreeDevice);
                        }
                        else if (audioMode == 3)
                        {
                            volume = csClientConfig.get_OpenListeningVolume(csClientConfig.OpenListeningDevice);
                        }

                        csClientConfig = null;
                    }
                }
                catch (COMException ex)
                {
                    AddinModule.Trace.TraceException(ex);
                }

                // Sits outside the try block, so after a COM failure the control is still updated,
                // with 0, unlike GetVolume.
                if (userControl != null)
                {
                    userControl.UpdateVolumeControlOnAudioMode(volume);
                }

                AddinModule.Trace.TraceInfo("GetVolumeByAudioMode", "(AudioMode: {0}) Done", audioMode);
            }
        }

        /// <summary>
        /// Sets the volume.
        /// </summary>
        /// <param name="volume">The volume.</param>
        public void SetVolume(int volume)
        {
            AddinModule.Trace.TraceInfo("SetVolume", "(Volume: {0})", volume);

            lock (lockObj)
            {
                if (clientLineMgrPub7 != null)
                {
                    try
                    {
                        // The volume is forwarded as given; clamping happens only in
                        // DecrementVolume and IncrementVolume.
                        clientLineMgrPub7.PubSetVolume(volume);
                    }
                    catch (COMException ex)
                    {
                        AddinModule.Trace.TraceException(ex);
                    }
                }
            }

            AddinModule.Trace.TraceInfo("SetVolume", "(Volume: {0}) Done", volume);
        }

        #endregion

        #region audio mode functions

        /// <summary>
        /// Repeats the audio mode.
        /// </summary>
        /// <param name="audioMode">The audio mode.</param>
        public void RepeatAudioMode(int audioMode)
        {
            AddinModule.Trace.TraceInfo("RepeatAudioMode", "(AudioMode: {0})", audioMode);

            lock (lockObj)
            {
                if (clientLineMgrPub7 != null)
                {
                    try
                    {
                        // Forwards the audio-mode index unchanged to the line manager.
                        clientLineMgrPub7.PubRepeatVoicemailPlayerAudioMode(audioMode);
                    }
                    catch (COMException ex)
                    {
                        AddinModule.Trace.TraceException(ex);
                    }
                }
            }

            AddinModule.Trace.TraceInfo("RepeatAudioMode", "(AudioMode: {0}) Done", audioMode);
        }

        #endregion

        #region Disposing
        /// <summary>
        /// Dispose objects (Dispose Pattern)
        /// </summary>
        /// <param name="disposing"></param>
        protected virtual void Dispose(bool disposing)
        {
            AddinModule.Trace.TraceInfo("Dispose", "({0})", disposing);

            // Skips the release on repeated calls, so FinalReleaseComObject never runs twice.
            if (!isDisposed)
            {
                if (disposing)
                {
                    // The interface fields point at the same COM object, so they are cleared
                    // before it is released. Afterwards, methods that test them skip their COM
                    // calls.
                    clientLineMgrDisp = null;
                    clientLineMgrPub7 = null;

                    // Disposing of this instance signifies the end of our use of the clientLineManager object.
                    // therefore we should release it's connection
                    if (clientLineManager != null)
                    {
                        AddinModule.Trace.TraceInfo("Dispose", "Release clientLineManager");
                        // FinalReleaseComObject drops every runtime-callable-wrapper reference at
                        // once, so any other .NET reference to this same wrapper becomes unusable.
                        if (Marshal.IsComObject(clientLineManager)) Marshal.FinalReleaseComObject(clientLineManager);
                        clientLineManager = null;
                    }
                }
            }

            // Set even when disposing is false, so a finalizer run also marks the object disposed.
            isDisposed = true;

            AddinModule.Trace.TraceInfo("Dispose", "({0}) Done", disposing);
        }
        #endregion

        #region IDisposable Members

        /// <summary>
        /// Implement IDisposable to free resources (Dispose Pattern)
        /// </summary>
        public void Dispose()
        {
            Dispose(true);

            // Cleanup is done, so the finalizer's Dispose(false) is not needed.
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
