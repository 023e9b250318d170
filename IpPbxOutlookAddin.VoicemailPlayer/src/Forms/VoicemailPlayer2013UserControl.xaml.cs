/*
 * Drives a WPF voicemail player panel hosted in a parent form. The panel has play/pause, stop, a
 * seek slider, volume controls and four audio-mode radio buttons, indexed 0 to 3 as handset,
 * headset, handsfree and open listening. User actions go to VoicemailPlayerFunctionsHandler, and
 * results come back as messages through OnClientLineManagerEvent. Before each message is handled,
 * ShouldCLMgrMessageBePassed syncs the shared VoicemailFileContainer and VoicemailPlayerFunctions
 * singletons, stops the file when a chain of checks says so, and decides whether this player owns
 * the playing file. Public methods that may run off the UI thread marshal themselves onto the
 * parent form's thread with Invoke. The handler property stays null until
 * InitialisationOfFirstPlayerValues creates it, so every handler call depends on that method
 * having run first.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Shapes;

namespace IpPbxOutlookAddin.VoicemailPlayer.Forms
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public partial class VoicemailPlayer2013UserControl
    {
        /// <summary>
        /// Tracks which of EnableAllComponents or DisableAllComponents ran last.
        /// UpdateTrackControls, MovingTrackBarPos and several ownership checks branch on it.
        /// </summary>
        private bool isUIEnabled = true;
        /// <summary>
        /// Cached copy of the file name the shared player reports as playing. It is refreshed on
        /// every incoming message and emptied when a stop state arrives.
        /// </summary>
        private string playedVoicemailFileName = string.Empty;

        private VoicemailFile voicemailFile;
        /// <summary>
        /// Index of the selected audio mode, 0 to 3, matching the radio buttons. It is changed only
        /// by SelectDefaultAudioMode and AudioModeSelectionChanged, not directly by radio clicks.
        /// </summary>
        private int audioMode;
        /// <summary>
        /// True when at least one audio mode was reported available. If false, the whole panel is
        /// disabled and radio selections are not forwarded.
        /// </summary>
        private bool isAnyAudioModeEnabled;
        /// <summary>
        /// Last known volume. UpdateVolumeControl pushes it back into the slider.
        /// </summary>
        private int volume;
        /// <summary>
        /// Raised only while DisableAllComponents zeroes the volume slider. This keeps
        /// SetVolumePositionOfCurrentVolumeSliderValue from forwarding that reset as a real volume
        /// change.
        /// </summary>
        private bool isVolumeChangeIgnorred;
        private bool isPlaying;
        private bool isPaused;
        /// <summary>
        /// Set once playback has begun or paused, and cleared on stop or disable. The ownership
        /// checks use it to tell a started player from an idle one.
        /// </summary>
        private bool isFileStarted;
        private VoicemailPlayerUIForm voicemailPlayerUIForm;

        /// <summary>
        /// Measures the time since the last accepted play/pause press, which is used to drop rapid
        /// repeat presses.
        /// </summary>
        private System.Diagnostics.Stopwatch watch = new System.Diagnostics.Stopwatch();

        public bool IsMailItemClosed { get; set; }

        /// <summary>
        /// True while the seek slider is dragged with the left button. While it is set, track
        /// updates do not overwrite the slider value.
        /// </summary>
        public bool IsMovingPosition { get; set; }

        public VoicemailPlayerDelegateHandler VoicemailPlayerFunctionsHandler { get; private set; }

        public VoicemailPlayer2013UserControl(VoicemailPlayerUIForm parentForm, VoicemailFile voicemailFile)
        {
            // With a null parent form or file, the constructor returns right after
            // InitializeComponent. Fields stay at their defaults, and UserControl_Loaded later
            // skips all set-up because the file is null.
            AddinModule.Trace.TraceInfo("CTor", "(VoicemailPlayerUIForm, VoicemailFile)");

            InitializeComponent();

            if (parentForm == null || voicemailFile == null)
            {
                return;
            }

            try
            {
                LabelTitle.Content = Properties.Settings.Default.Get("ProductName");
                voicemailPlayerUIForm = parentForm;
                IsMailItemClosed = false;
                this.voicemailFile = voicemailFile;
            }
            catch (NullReferenceException exception)
            {
                AddinModule.Trace.TraceException(exception);
            }

            IsMovingPosition = false;

            AddinModule.Trace.TraceInfo("CTor", "(VoicemailPlayerUIForm, VoicemailFile) done");
        }

        /// <summary>
        /// Enables or disables each audio-mode button from a map keyed 0 to 3. A missing key counts
        /// the same as false. Example: {0:false, 1:true} enables only the headset, so counter ends
        /// at 3 and the panel stays usable.
        /// </summary>
        public void InitAudioModeState(Dictionary<int, bool> audioModeState)
        {
            AddinModule.Trace.TraceInfo("InitAudioModeState", "()");

            // Called from outside the UI thread, the method re-invokes itself synchronously on the
            // parent form's thread and does no work on the calling thread.
            if (voicemailPlayerUIForm.InvokeRequired)
            {
                InitAudioModeStateHandler eventHandler = this.InitAudioModeState;
                voicemailPlayerUIForm.Invoke(eventHandler, audioModeState);
            }
            else
            {
                int counter = 0;

                if (audioModeState == null)
                {
                    // A null map returns before any control changes and without the closing trace.
                    return;
                }

                if (audioModeState.ContainsKey(0) && audioModeState[0])
                {
                    isAnyAudioModeEnabled = true;
                    EnableAudiomodeHandset(true);
                }
                else
                {
                    counter++;
                    EnableAudiomodeHandset(false);
                }

                if (audioModeState.ContainsKey(1) && audioModeState[1])
                {
                    isAnyAudioModeEnabled = true;
                    EnableAudiomodeHeadset(true);
                }
                else
                {
                    counter++;
                    EnableAudiomodeHeadset(false);
                }

                if (audioModeState.ContainsKey(2) && audioModeState[2])
                {
                    isAnyAudioModeEnabled = true;
                    EnableAudiomodeHandsfree(true);
                }
                else
                {
                    counter++;
                    EnableAudiomodeHandsfree(false);
                }

                if (audioModeState.ContainsKey(3) && audioModeState[3])
                {
                    isAnyAudioModeEnabled = true;
                    EnableAudiomodeOpenListening(true);
                }
                else
                {
                    counter++;
                    EnableAudiomodeOpenListening(false);
                }

                // The counter counts disabled modes. Only when all four are off is the flag
                // cleared, because any enabled mode has already set it.
                if (counter == 4)
                {
                    isAnyAudioModeEnabled = false;
                }

                // The panel is switched only when its state actually changes, so a repeated report
                // does not reset styles and icons.
                if (isAnyAudioModeEnabled)
                {
                    if (!isUIEnabled)
                    {
                        EnableAllComponents();
                    }
                }
                else
                {
                    if (isUIEnabled)
                    {
                        DisableAllComponents();
                    }
                }
            }

            AddinModule.Trace.TraceInfo("InitAudioModeState", "() Done");
        }

        /// <summary>
        /// Creates the handler lazily. It then asks for audio-mode state and volume only when no
        /// file is playing or this player's file is the one playing, so another player's session is
        /// not disturbed.
        /// </summary>
        public void InitialisationOfFirstPlayerValues()
        {
            if (VoicemailPlayerFunctionsHandler == null)
            {
                VoicemailPlayerFunctionsHandler = new VoicemailPlayerDelegateHandler();
            }

            if (string.IsNullOrEmpty(VoicemailFileContainer.CurrentInstance.CurrentPlayedSoundFile)
                || VoicemailFileContainer.CurrentInstance.CurrentPlayedSoundFile.Equals(voicemailFile.FileFullName))
            {
                VoicemailPlayerFunctionsHandler.CheckForAudioModeStateHandler(this, false, audioMode);
                VoicemailPlayerFunctionsHandler.GetVolumeHandler(this);
            }

            // The form's window handle is always registered as the message target, cast to int,
            // whether or not the queries above ran.
            VoicemailPlayerFunctions.CurrentInstance.RegisterMessageTarget((int)voicemailPlayerUIForm.Handle);
        }

        /// <summary>
        /// Selects the default mode only if it is enabled. Any other case falls back to open
        /// listening when that button is enabled. Example: default 1 with headset disabled and open
        /// listening enabled selects index 3. If no mode is enabled at all, nothing changes.
        /// </summary>
        public void SelectDefaultAudioMode(int defaultAudioMode)
        {
            AddinModule.Trace.TraceInfo("SelectDefaultAudioMode", "({0})", defaultAudioMode);
            
            if(voicemailPlayerUIForm.InvokeRequired)
            {
                SelectDefaultAudioModeHandler eventHandler = this.SelectDefaultAudioMode;
                voicemailPlayerUIForm.Invoke(eventHandler, defaultAudioMode);
            }
            else
            {
                if (isAnyAudioModeEnabled == true)
                {
                    if (defaultAudioMode == 0 && RadioButtonHandset.IsEnabled)
                    {
                        RadioButtonHandset.IsChecked = true;
                        audioMode = 0;
                    }
                    else if (defaultAudioMode == 1 && RadioButtonHeadset.IsEnabled)
                    {
                        RadioButtonHeadset.IsChecked = true;
                        audioMode = 1;
                    }
                    else if (defaultAudioMode == 2 && RadioButtonHandsfree.IsEnabled)
                    {
                        RadioButtonHandsfree.IsChecked = true;
                        audioMode = 2;
                    }
                    else if (RadioButtonOpenlistening.IsEnabled)
                    {
                        RadioButtonOpenlistening.IsChecked = true;
                        audioMode = 3;
                    }
                }
            }

            AddinModule.Trace.TraceInfo("SelectDefaultAudioMode", "({0}) Done", defaultAudioMode);
        }

        /// <summary>
        /// Called when a seek drag ends. It clears the drag flag, redraws the time label from the
        /// slider, and asks for a seek to the slider percentage only while playing. A seek made
        /// while stopped takes effect through the next play request, which passes the slider value.
        /// </summary>
        public void SetFilePositionOfCurrentTrackSliderValue()
        {
            IsMovingPosition = false;
            MovingTrackBarPos();

            if (isPlaying)
            {
                VoicemailPlayerFunctionsHandler.SetFilePositionHandler((int)TrackSlider.Value);
            }
        }

        /// <summary>
        /// Forwards the slider volume only while it is enabled, playing and not inside
        /// DisableAllComponents' reset. Otherwise the volume is left unchanged until the next play,
        /// which sends the slider value again.
        /// </summary>
        public void SetVolumePositionOfCurrentVolumeSliderValue()
        {
            if (VolumeSlider.IsEnabled && isPlaying && !isVolumeChangeIgnorred)
            {
                VoicemailPlayerFunctionsHandler.SetVolumeHandler((int)VolumeSlider.Value);
                volume = (int)VolumeSlider.Value;
            }
        }

        /// <summary>
        /// Refreshes the track slider, time label and volume slider from the voicemailFile fields
        /// and the cached volume.
        /// </summary>
        public void UpdateControls()
        {
            AddinModule.Trace.TraceInfo("UpdateControls", "()");

            if (voicemailPlayerUIForm.InvokeRequired)
            {
                UpdateControlsHandler eventHandler = this.UpdateControls;
                voicemailPlayerUIForm.Invoke(eventHandler);
            }
            else
            {
                UpdateTrackControls();
                UpdateVolumeControl();
            }

            AddinModule.Trace.TraceInfo("UpdateControls", "() Done");
        }

        private void UpdateVolumeControl()
        {
            VolumeSlider.Value = volume;
        }

        /// <summary>
        /// Volume reported for the newly chosen audio mode. It is stored before the slider is set,
        /// so a later UpdateVolumeControl keeps it.
        /// </summary>
        public void UpdateVolumeControlOnAudioMode(int newVolume)
        {
            AddinModule.Trace.TraceInfo("UpdateVolumeControlOnAudioMode", "(NewVolume: {0})", newVolume);
            
            if(voicemailPlayerUIForm.InvokeRequired)
            {
                UpdateVolumeControlOnAudioModeHandler eventHandler = this.UpdateVolumeControlOnAudioMode;
                voicemailPlayerUIForm.Invoke(eventHandler, newVolume);
            }
            else
            {
                volume = newVolume;
                VolumeSlider.Value = newVolume;
            }

            AddinModule.Trace.TraceInfo("UpdateVolumeControlOnAudioMode", "(NewVolume: {0}) Done", newVolume);
        }

        /// <summary>
        /// Runs on every incoming message, before the message is dispatched. It returns true only
        /// when no file is playing or this player's file is the one playing. When another file is
        /// playing and this player had started, it disables the panel and returns false. When
        /// another file is playing and this player had not started, it returns false and leaves the
        /// panel as it is.
        /// </summary>
        public bool ShouldCLMgrMessageBePassed()
        {
            // Refreshes the playing file name from the shared player. It then copies that name
            // into the container when they differ, so the other players read the same value.
            playedVoicemailFileName = VoicemailPlayerFunctions.CurrentInstance.PlayingSoundFile;

            if (VoicemailFileContainer.CurrentInstance.CurrentPlayedSoundFile == null
                || !VoicemailFileContainer.CurrentInstance.CurrentPlayedSoundFile.Equals(playedVoicemailFileName))
            {
                VoicemailFileContainer.CurrentInstance.CurrentPlayedSoundFile = playedVoicemailFileName;
            }

            // The stop checks run before the ownership decision, and they may disable this panel
            // as a side effect.
            if (IsStoppingFileNecessary())
            {
                VoicemailPlayerFunctionsHandler.StopFileHandler();
            }

            if (!isFileStarted && !string.IsNullOrEmpty(playedVoicemailFileName) && !playedVoicemailFileName.Equals(voicemailFile.FileFullName))
            {
                return false;
            }
            else
            {
                if (!string.IsNullOrEmpty(playedVoicemailFileName) && !playedVoicemailFileName.Equals(voicemailFile.FileFullName))
                {
                    DisableAllComponents();
                    isPlaying = false;
                }
                else
                {
                    // Regaining ownership after being disabled re-enables the panel and re-reads
                    // audio-mode availability and volume.
                    if (!isUIEnabled)
                    {
                        EnableAllComponents();
                        VoicemailPlayerFunctionsHandler.CheckForAudioModeStateHandler(this, false, audioMode);
                        VoicemailPlayerFunctionsHandler.GetVolumeHandler(this);
                    }

                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Checks if an InspectorPlayer is open and if so whether this Explorer player should be paused.
        /// </summary>
        public bool DoesExplorerPlayerNeedsToBePaused()
        {
            // Looks for an inspector entry with the same file as the explorer entry. On the first
            // match, it copies position, percent and duration into the explorer entry and this
            // player's file, then shows this player paused at that spot.
            VoicemailFile currentPlayedExplorerFile = VoicemailFileContainer.CurrentInstance.ExplorerVoicemailFile;
            Collection<VoicemailFile> inspectorFiles = VoicemailFileContainer.CurrentInstance.InspectorVoicemailFiles;

            if (inspectorFiles != null && currentPlayedExplorerFile != null && inspectorFiles.Count > 0)
            {
                foreach (VoicemailFile inspectorFile in inspectorFiles)
                {
                    if (inspectorFile.FileFullName.Equals(currentPlayedExplorerFile.FileFullName))
                    {
                        currentPlayedExplorerFile.FilePositionPercent = inspectorFile.FilePositionPercent;
                        currentPlayedExplorerFile.FilePosition = inspectorFile.FilePosition;
                        currentPlayedExplorerFile.FileDuration = inspectorFile.FileDuration;
                        voicemailFile.FilePositionPercent = inspectorFile.FilePositionPercent;
                        voicemailFile.FilePosition = inspectorFile.FilePosition;
                        voicemailFile.FileDuration = inspectorFile.FileDuration;
                        UIPauseState();
                        UpdateControls();

                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Checks if the played file is the currently opened explorer file in order to
        /// pause that.
        /// </summary>
        public bool DoesInspectorPlayerNeedsToBePaused()
        {
            VoicemailFile currentPlayedExplorerFile = VoicemailFileContainer.CurrentInstance.ExplorerVoicemailFile;
            Collection<VoicemailFile> inspectorFiles = VoicemailFileContainer.CurrentInstance.InspectorVoicemailFiles;

            if (inspectorFiles == null || currentPlayedExplorerFile == null)
            {
                return false;
            }

            if (inspectorFiles.Count > 0)
            {
                foreach (VoicemailFile inspectorFile in inspectorFiles)
                {
                    // While a file is recorded as played, each inspector entry that is not the
                    // played file disables this panel, even if a later entry matches.
                    if (!string.IsNullOrEmpty(VoicemailFileContainer.CurrentInstance.CurrentPlayedSoundFile))
                    {
                        if (VoicemailFileContainer.CurrentInstance.CurrentPlayedSoundFile.Equals(inspectorFile.FileFullName))
                        {
                            if(inspectorFile.FileFullName.Equals(currentPlayedExplorerFile.FileFullName))
                            {
                                if ((inspectorFile.FilePosition != currentPlayedExplorerFile.FilePosition) || isPaused)
                                {
                                    inspectorFile.FilePositionPercent = currentPlayedExplorerFile.FilePositionPercent;
                                    inspectorFile.FilePosition = currentPlayedExplorerFile.FilePosition;
                                    inspectorFile.FileDuration = currentPlayedExplorerFile.FileDuration;
                                    voicemailFile.FilePositionPercent = inspectorFile.FilePositionPercent;
                                    voicemailFile.FilePosition = inspectorFile.FilePosition;
                                    voicemailFile.FileDuration = inspectorFile.FileDuration;
                                    UIPauseState();
                                    UpdateControls();

                                    return true;
                                }
                            }
                        }
                        else
                        {
                            DisableAllComponents();
                        }
                    }
                }
            }

            return false;
        }

        private void ChangePlayToPauseIcon()
        {
            // FindResource throws when the key is missing, and the "as" cast yields null content
            // when the resource has another type.
            ButtonPlayPause.Content = this.FindResource("PauseIcon") as Canvas;
        }

        private void ChangePauseToPlayIcon()
        {
            ButtonPlayPause.Content = this.FindResource("PlayIcon") as Polygon;
        }

        /// <summary>
        /// Times are whole seconds from millisecond fields. Example: FilePosition 65400 and
        /// FileDuration 120000 give "00:01:05 / 00:02:00". A disabled panel that is not paused
        /// shows zero as the position.
        /// </summary>
        private void UpdateTrackControls()
        {
            AddinModule.Trace.TraceInfo("UpdateTrackControls", "()");

            if (!IsMovingPosition)
            {
                TrackSlider.Value = voicemailFile.FilePositionPercent;
            }

            int position = voicemailFile.FilePosition / 1000;
            int duration = voicemailFile.FileDuration / 1000;

            if(isUIEnabled || isPaused)
            {
                LabelDuration.Content = TimeSpan.FromSeconds(position).ToString() + " / " + TimeSpan.FromSeconds(duration).ToString();
            }
            else
            {
                LabelDuration.Content = TimeSpan.FromSeconds(0).ToString() + " / " + TimeSpan.FromSeconds(duration).ToString();
            }

            AddinModule.Trace.TraceInfo("UpdateTrackControls", "() Done");
        }

        /// <summary>
        /// Shows the time under the dragged slider, whose value is a percent. Multiplying before
        /// dividing keeps precision. Example: value 50 and duration 120000 ms give
        /// 50*120000/100/1000 = 60, shown as "00:01:00 / 00:02:00".
        /// </summary>
        private void MovingTrackBarPos()
        {
            if (isUIEnabled)
            {
                string min = TimeSpan.FromSeconds((int)TrackSlider.Value * voicemailFile.FileDuration / 100 / 1000).ToString();
                string max = TimeSpan.FromSeconds(voicemailFile.FileDuration / 1000).ToString();
                LabelDuration.Content = string.Format("{0} / {1}", min, max);
            }
        }

        /// <summary>
        /// Resets the file position and percent to zero, so the next play starts at the beginning.
        /// It also shows the play icon and disables stop.
        /// </summary>
        private void ClearUI()
        {
            voicemailFile.FilePosition = 0;
            voicemailFile.FilePositionPercent = 0;
            UpdateControls();
            ChangePauseToPlayIcon();
            EnableStopButton(false);
        }

        /// <summary>
        /// Public so the pause checks and state messages can mark this player paused. Stop stays
        /// enabled, so a paused file can still be stopped.
        /// </summary>
        public void UIPauseState()
        {
            isFileStarted = true;
            isPlaying = false;
            isPaused = true;
            ChangePauseToPlayIcon();
            EnableStopButton(true);
        }

        /// <summary>
        /// While playing, the other audio-mode buttons are locked so the mode cannot be switched
        /// mid-playback.
        /// </summary>
        private void UIPlayingState()
        {
            isFileStarted = true;
            isPlaying = true;
            isPaused = false;
            ChangePlayToPauseIcon();
            EnableUnselectedAudioModes(false);
            EnableStopButton(true);
        }

        public void DisableAllComponents()
        {
            // The ignore flag wraps only the volume reset, so volume forwarding works again once
            // the slider is zero.
            isVolumeChangeIgnorred = true;
            VolumeSlider.Value = 0;
            isVolumeChangeIgnorred = false;
            TrackSlider.Value = 0;

            string min = TimeSpan.FromSeconds(0).ToString();
            string max = TimeSpan.FromSeconds(voicemailFile.FileDuration / 1000).ToString();
            LabelDuration.Content = string.Format("{0} / {1}", min, max);

            ButtonPlayPause.IsEnabled = false;
            ButtonStop.IsEnabled = false;
            ButtonVolumeDecrease.IsEnabled = false;
            ButtonVolumeIncrease.IsEnabled = false;
            TrackSlider.IsEnabled = false;
            VolumeSlider.IsEnabled = false;
            RadioButtonHandset.IsEnabled = false;
            RadioButtonHeadset.IsEnabled = false;
            RadioButtonHandsfree.IsEnabled = false;
            RadioButtonOpenlistening.IsEnabled = false;

            RadioButtonHandset.IsChecked = false;
            RadioButtonHeadset.IsChecked = false;
            RadioButtonHandsfree.IsChecked = false;
            RadioButtonOpenlistening.IsChecked = false;

            LabelTitle.Style = this.FindResource("TitleLabelDisabledStyle") as Style;
            LabelDuration.Style = this.FindResource("DurationLableDisabledStyle") as Style;

            RadioButtonHandset.Content = this.FindResource("HandsetDisabledIcon") as Image;
            RadioButtonHeadset.Content = this.FindResource("HeadsetDisabledIcon") as Image;
            RadioButtonHandsfree.Content = this.FindResource("HandsfreeDisabledIcon") as Image;
            RadioButtonOpenlistening.Content = this.FindResource("OpenListeningDisabledIcon") as Image;
            ButtonStop.Content = this.FindResource("StopDisabledIcon") as Polygon;
            ButtonPlayPause.Content = this.FindResource("PlayDisabledIcon") as Polygon;

            // Clearing isFileStarted and isPaused makes the ownership checks treat this player as
            // idle until it plays again.
            isUIEnabled = false;
            isFileStarted = false;
            isPaused = false;
            isPaused = false;
        }

        /// <summary>
        /// The stop button is not re-enabled here. It follows playback state through
        /// EnableStopButton.
        /// </summary>
        private void EnableAllComponents()
        {
            ButtonPlayPause.IsEnabled = true;
            ButtonVolumeDecrease.IsEnabled = true;
            ButtonVolumeIncrease.IsEnabled = true;
            TrackSlider.IsEnabled = true;
            VolumeSlider.IsEnabled = true;
            RadioButtonHandset.IsEnabled = true;
            RadioButtonHeadset.IsEnabled = true;
            RadioButtonHandsfree.IsEnabled = true;
            RadioButtonOpenlistening.IsEnabled = true;

            LabelTitle.Style = this.FindResource("TitleLabelStyle") as Style;
            LabelDuration.Style = this.FindResource("DurationLableStyle") as Style;

            RadioButtonHandset.Content = this.FindResource("HandsetIcon") as Image;
            RadioButtonHeadset.Content = this.FindResource("HeadsetIcon") as Image;
            RadioButtonHandsfree.Content = this.FindResource("HandsfreeIcon") as Image;
            RadioButtonOpenlistening.Content = this.FindResource("OpenListeningIcon") as Image;
            ButtonPlayPause.Content = this.FindResource("PlayIcon") as Polygon;

            isUIEnabled = true;
        }

        private void EnableStopButton(bool enable)
        {
            if (enable)
            {
                ButtonStop.IsEnabled = true;
                ButtonStop.Content = this.FindResource("StopIcon") as Polygon;
            }
            else
            {
                ButtonStop.IsEnabled = false;
                ButtonStop.Content = this.FindResource("StopDisabledIcon") as Polygon;
            }
        }

        private void EnableAudiomodeHandset(bool enable)
        {
            if (enable)
            {
                RadioButtonHandset.Content = this.FindResource("HandsetIcon") as Image;
                RadioButtonHandset.IsEnabled = true;
            }
            else
            {
                RadioButtonHandset.Content = this.FindResource("HandsetDisabledIcon") as Image;
                RadioButtonHandset.IsEnabled = false;
            }
        }

        private void EnableAudiomodeHeadset(bool enable)
        {
            if (enable)
            {
                RadioButtonHeadset.Content = this.FindResource("HeadsetIcon") as Image;
                RadioButtonHeadset.IsEnabled = true;
            }
            else
            {
                RadioButtonHeadset.Content = this.FindResource("HeadsetDisabledIcon") as Image;
                RadioButtonHeadset.IsEnabled = false;
            }
        }

        private void EnableAudiomodeHandsfree(bool enable)
        {
            if (enable)
            {
                RadioButtonHandsfree.Content = this.FindResource("HandsfreeIcon") as Image;
                RadioButtonHandsfree.IsEnabled = true;
            }
            else
            {
                RadioButtonHandsfree.Content = this.FindResource("HandsfreeDisabledIcon") as Image;
                RadioButtonHandsfree.IsEnabled = false;
            }
        }

        private void EnableAudiomodeOpenListening(bool enable)
        {
            if (enable)
            {
                // This is the only icon lookup that traces a failure and still enables its button.
                try
                {
                    RadioButtonOpenlistening.Content = this.FindResource("OpenListeningIcon") as Image;
                }
                catch(Exception exception)
                {
                    AddinModule.Trace.TraceExceptionVerbose(exception, true);
                }
                RadioButtonOpenlistening.IsEnabled = true;
            }
            else
            {
                RadioButtonOpenlistening.Content = this.FindResource("OpenListeningDisabledIcon") as Image;
                RadioButtonOpenlistening.IsEnabled = false;
            }
        }

        /// <summary>
        /// With false, every mode except the checked one is disabled. If no button is checked,
        /// nothing changes.
        /// </summary>
        private void EnableUnselectedAudioModes(bool enable)
        {
            if (enable)
            {
                EnableAudiomodeHandset(true);
                EnableAudiomodeHeadset(true);
                EnableAudiomodeHandsfree(true);
                EnableAudiomodeOpenListening(true);
            }
            else
            {
                if (RadioButtonHandset.IsChecked.Value)
                {
                    EnableAudiomodeHeadset(false);
                    EnableAudiomodeHandsfree(false);
                    EnableAudiomodeOpenListening(false);
                }
                else if (RadioButtonHeadset.IsChecked.Value)
                {
                    EnableAudiomodeHandset(false);
                    EnableAudiomodeHandsfree(false);
                    EnableAudiomodeOpenListening(false);
                }
                else if (RadioButtonHandsfree.IsChecked.Value)
                {
                    EnableAudiomodeHandset(false);
                    EnableAudiomodeHeadset(false);
                    EnableAudiomodeOpenListening(false);
                }
                else if (RadioButtonOpenlistening.IsChecked.Value)
                {
                    EnableAudiomodeHandset(false);
                    EnableAudiomodeHeadset(false);
                    EnableAudiomodeHandsfree(false);
                }
            }
        }

        private void ButtonPlayPause_Click(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Only the local flags are reset here. The icons and slider are reset by OnFileStateChange
        /// when a state value of 0 arrives.
        /// </summary>
        private void ButtonStop_Click(object sender, RoutedEventArgs e)
        {
            VoicemailPlayerFunctionsHandler.StopFileHandler();
            isPlaying = false;
            isFileStarted = false;
        }

        /// <summary>
        /// Each radio click acts only when it leaves the button checked. It asks for the mode to be
        /// repeated, and the audioMode field itself changes later, in AudioModeSelectionChanged,
        /// when the MessageRepeatAudioMode reply arrives.
        /// </summary>
        private void RadioButtonHandset_Click(object sender, RoutedEventArgs e)
        {
            if (RadioButtonHandset.IsChecked.Value)
            {
                RadioButtonSelectionChanged(0);
            }
        }
        private void RadioButtonHeadset_Click(object sender, RoutedEventArgs e)
        {
            if (RadioButtonHeadset.IsChecked.Value)
            {
                RadioButtonSelectionChanged(1);
            }
        }

        private void RadioButtonHandsfree_Click(object sender, RoutedEventArgs e)
        {
            if (RadioButtonHandsfree.IsChecked.Value)
            {
                RadioButtonSelectionChanged(2);
            }
        }

        private void RadioButtonOpenlistening_Click(object sender, RoutedEventArgs e)
        {
            if (RadioButtonOpenlistening.IsChecked.Value)
            {
                RadioButtonSelectionChanged(3);
            }
        }

        /// <summary>
        /// Passes the current slider value and this control to the handler, which works out the new
        /// volume.
        /// </summary>
        private void ButtonVolumeDecrease_Click(object sender, RoutedEventArgs e)
        {
            VoicemailPlayerFunctionsHandler.DecrementVolumeHandler(this, (int)VolumeSlider.Value);
        }

        private void ButtonVolumeIncrease_Click(object sender, RoutedEventArgs e)
        {
            VoicemailPlayerFunctionsHandler.IncrementVolumeHandler(this, (int)VolumeSlider.Value);
        }

        /// <summary>
        /// A mouse move with the left button held counts as a drag. Any move without it ends the
        /// drag state.
        /// </summary>
        private void TrackSlider_MouseMove(object sender, System.Windows.Input.MouseEventArgs e)
        {
            if (e.LeftButton == MouseButtonState.Pressed)
            {
                IsMovingPosition = true;
            }
            else
            {
                IsMovingPosition = false;
            }           
        }

        private void TrackSlider_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            if (IsMovingPosition)
            {
                MovingTrackBarPos();
            }
        }

        /// <summary>
        /// Loaded only acts when a file was given. It forces software rendering for the window
        /// source hosting this control, then sets up player interfaces and initial values for
        /// inspector forms.
        /// </summary>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            if (voicemailFile != null)
            {
                HwndSource source = PresentationSource.FromVisual(this) as HwndSource;

                if (source != null)
                {
                    source.CompositionTarget.RenderMode = RenderMode.SoftwareOnly;
                }

                if (voicemailPlayerUIForm.IsInspectorForm)
                {
                    VoicemailPlayerFunctions.CurrentInstance.InitClientLineMgrInterfaces();
                    voicemailPlayerUIForm.SecondNewInspectorMethod(true);

                    InitialisationOfFirstPlayerValues();
                }

                // With no inspector files open, set-up stops here unless the item is a voicemail
                // mail item that is not the first one.
                if (VoicemailFileContainer.CurrentInstance.InspectorVoicemailFiles.Count <= 0
                    && (!VoicemailFileContainer.CurrentInstance.IsVoicemailMailItem || VoicemailFileContainer.CurrentInstance.IsFirstMailItem))
                {
                    return;
                }
                else
                {
                    // Both inner branches make the same three calls. Set-up therefore runs
                    // whenever the item is a voicemail mail item that is not the first, whether or
                    // not an explorer form exists.
                    if (!voicemailPlayerUIForm.IsExplorerFormExisting() && VoicemailFileContainer.CurrentInstance.IsVoicemailMailItem
                        && !VoicemailFileContainer.CurrentInstance.IsFirstMailItem)
                    {
                        VoicemailPlayerFunctions.CurrentInstance.InitClientLineMgrInterfaces();
                        voicemailPlayerUIForm.SecondNewInspectorMethod(true);

                        InitialisationOfFirstPlayerValues();
                    }
                    else
                    {
                        if (VoicemailFileContainer.CurrentInstance.IsVoicemailMailItem && !VoicemailFileContainer.CurrentInstance.IsFirstMailItem)
                        {
                            VoicemailPlayerFunctions.CurrentInstance.InitClientLineMgrInterfaces();
                            voicemailPlayerUIForm.SecondNewInspectorMethod(true);

                            InitialisationOfFirstPlayerValues();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The message type arrives in wParam and its payload in lParam. Unlisted types are
        /// ignored, and any exception is traced instead of reaching the caller.
        /// </summary>
        public void OnClientLineManagerEvent(IntPtr wParam, IntPtr lParam)
        {
            try
            {
                if (ShouldCLMgrMessageBePassed())
                {
                    switch ((MessageType)(int)wParam)
                    {
                        case MessageType.MessageFileDurationChange: { OnFileDurationChange(); break; }
                        case MessageType.MessageVolumePositionChange: { VoicemailPlayerFunctionsHandler.GetVolumeHandler(this); break; }
                        case MessageType.MessageFileState: { OnFileStateChange(lParam); break; }
                        case MessageType.MessageAudioModeChanged: { OnAudiomodeChange(lParam); break; }
                        case MessageType.MessageRepeatAudioMode: { AudioModeSelectionChanged((int)lParam); break; }

                        case MessageType.MessageDeviceStateChanged: { VoicemailPlayerFunctionsHandler.CheckForAudioModeStateHandler(this, false, audioMode); break; }
                    }
                }
            }
            catch (Exception exception)
            {
                AddinModule.Trace.TraceException(exception);
            }
        }

        /// <summary>
        /// The first step disables the panel when another player holds the playing file. That
        /// happens even if no later check asks for a stop. Each later check returns at its first
        /// hit, and any hit means the playing file must be stopped.
        /// </summary>
        private bool IsStoppingFileNecessary()
        {
            if (!IsPlayerContainingCurrentPlayedVoicemailFile())
            {
                DisableAllComponents();
            }

            if (IsLastPlayerClosedThatPlayedCurrentFile())
            {
                return true;
            }

            if (!DoesAnyFileFitToThePlayedFile())
            {
                return true;
            }

            if (IsFilePlayingWhileNoPlayerIsOpened())
            {
                return true;
            }

            if (IsPlayedExplorerFileDifferentFromInspectorFile())
            {
                return true;
            }

            if (HasFilePlayedToTheEnd())
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns false, meaning stop, in one case: more than one player file is registered, the
        /// playing file is not among them, and this player had started or paused. For voicemail
        /// mail items, the playing name must also be non-empty and differ from this player's file.
        /// </summary>
        private bool DoesAnyFileFitToThePlayedFile()
        {
            if (VoicemailFileContainer.CurrentInstance.CountFiles > 1
                 && !VoicemailFileContainer.CurrentInstance.FindFile(playedVoicemailFileName))
            {
                if (!VoicemailFileContainer.CurrentInstance.IsVoicemailMailItem)
                {
                    if (isFileStarted || isPaused)
                    {
                        return false;
                    }
                }
                else
                {
                    if (!playedVoicemailFileName.Equals(voicemailFile.FileFullName) && !string.IsNullOrEmpty(playedVoicemailFileName))
                    {
                        if (isFileStarted || isPaused)
                        {
                            return false;
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Applies only when exactly one file is registered. For other items it flags a stop when
        /// the playing file is not registered. For voicemail mail items it flags a stop when an
        /// open item plays another file while this player started, paused or was disabled.
        /// </summary>
        private bool IsPlayedExplorerFileDifferentFromInspectorFile()
        {
            if (VoicemailFileContainer.CurrentInstance.CountFiles == 1)
            {
                if (!VoicemailFileContainer.CurrentInstance.IsVoicemailMailItem)
                {
                    if (!VoicemailFileContainer.CurrentInstance.FindFile(playedVoicemailFileName))
                    {
                        if (isFileStarted || isPaused)
                        {
                            return true;
                        }
                    }
                }
                else
                {
                    if (!IsMailItemClosed && !string.IsNullOrEmpty(playedVoicemailFileName) && !voicemailFile.FileFullName.Equals(playedVoicemailFileName))
                    {
                        if (isFileStarted || isPaused || !isUIEnabled)
                        {
                            return true;
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Returns false when more than one file is registered and the playing file belongs to
        /// another player in the container.
        /// </summary>
        private bool IsPlayerContainingCurrentPlayedVoicemailFile()
        {
            if (VoicemailFileContainer.CurrentInstance.CountFiles > 1
                 && VoicemailFileContainer.CurrentInstance.FindFile(playedVoicemailFileName)
                 && !playedVoicemailFileName.Equals(voicemailFile.FileFullName))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Signals a stop when the player that owned the playing file is gone from a container with
        /// several entries, and this player had started or paused.
        /// </summary>
        private bool IsLastPlayerClosedThatPlayedCurrentFile()
        {
            if (VoicemailFileContainer.CurrentInstance.CountFiles > 1
                && !VoicemailFileContainer.CurrentInstance.FindFile(playedVoicemailFileName) && !string.IsNullOrEmpty(playedVoicemailFileName))
            {
                if (isFileStarted || isPaused)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// With an empty container, a started or paused player means playback is running with no
        /// player open.
        /// </summary>
        private bool IsFilePlayingWhileNoPlayerIsOpened()
        {
            if (VoicemailFileContainer.CurrentInstance.CountFiles == 0)
            {
                if (isFileStarted || isPaused)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Exact equality of doubles, so the slider must have been set to exactly its maximum.
        /// </summary>
        private bool HasFilePlayedToTheEnd()
        {
            if (isPlaying && TrackSlider.Value == TrackSlider.Maximum)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// The first duration message for this player's file, before local play has been marked,
        /// switches the UI to playing. Later ones request the current position and refresh the
        /// track unless the user is dragging.
        /// </summary>
        private void OnFileDurationChange()
        {
            if (!isPlaying)
            {
                if (playedVoicemailFileName.Equals(voicemailFile.FileFullName))
                {
                    UIPlayingState();
                }
            }
            else
            {
                VoicemailPlayerFunctionsHandler.GetFilePositionHandler(voicemailPlayerUIForm);

                if (!IsMovingPosition)
                {
                    UpdateTrackControls();
                }
            }
        }

        /// <summary>
        /// Payload values: 0 resets to stopped and re-reads volume, 1 shows playing, and 2 shows
        /// paused. When paused, it re-checks audio modes with the true flag if the panel is
        /// enabled. Other values only trace.
        /// </summary>
        private void OnFileStateChange(IntPtr lParam)
        {
            AddinModule.Trace.TraceInfo("OnFileStateChange", "(lParam: {0})", (int)lParam);
            
            if ((int)lParam == 0)
            {
                isPlaying = false;
                isPaused = false;
                isFileStarted = false;
                ClearUI();

                if (!isUIEnabled)
                {
                    EnableAllComponents();
                }

                playedVoicemailFileName = string.Empty;
                VoicemailPlayerFunctionsHandler.GetVolumeHandler(this);
            }

            if ((int)lParam == 1)
            {
                UIPlayingState();
            }

            if ((int)lParam == 2)
            {
                UIPauseState();

                if (isUIEnabled)
                {
                    VoicemailPlayerFunctionsHandler.CheckForAudioModeStateHandler(this, true, audioMode);
                }
            }

            AddinModule.Trace.TraceInfo("OnFileStateChange", "(lParam: {0}) Done", (int)lParam);
        }

        /// <summary>
        /// A positive payload is the mode index plus one, so 3 means index 2. An idle player adopts
        /// the mode. A playing player stops the file when the mode differs, unless open listening
        /// (3) is selected. Example: audioMode 0 while playing and payload 2 leads to a stop.
        /// </summary>
        private void OnAudiomodeChange(IntPtr lParam)
        {
            if ((int)lParam > 0)
            {
                int rcvAudioMode = (int)lParam - 1;

                if (!isFileStarted)
                {
                    AudioModeSelectionChanged(rcvAudioMode);
                }
                else
                {
                    if (!isUIEnabled)
                    {
                        return;
                    }

                    if (!isPlaying)
                    {
                        return;
                    }

                    if (audioMode != rcvAudioMode && audioMode != 3)
                    {
                        VoicemailPlayerFunctionsHandler.StopFileHandler();
                    }
                }
            }
            else
            {
                // A payload of zero or less refreshes the audio-mode state only while idle.
                if (!isFileStarted)
                {
                    VoicemailPlayerFunctionsHandler.CheckForAudioModeStateHandler(this, false, audioMode);
                }
            }

        }

        private void AudioModeSelectionChanged(int audiomode)
        {
            AddinModule.Trace.TraceInfo("AudioModeSelectionChanged", "(AudioMode: {0})", audiomode);
            
            // Ignored while playing or when the mode is unchanged, so repeated notifications do
            // not re-query state and volume.
            if (!isPlaying && audioMode != audiomode)
            {
                audioMode = audiomode;
                VoicemailPlayerFunctionsHandler.CheckForAudioModeStateHandler(this, true, audioMode);
                VoicemailPlayerFunctionsHandler.GetVolumeByAudioModeHandler(this, audioMode);
            }
            AddinModule.Trace.TraceInfo("AudioModeSelectionChanged", "(AudioMode: {0}) Done", audiomode);
        }

        private void RadioButtonSelectionChanged(int selectedAudioMode)
        {
            AddinModule.Trace.TraceInfo("RadioButtonSelectionChanged", "(SelectedAudioMode: {0})", selectedAudioMode);
            
            if (isAnyAudioModeEnabled && !isPlaying)
            {
                VoicemailPlayerFunctionsHandler.RepeatAudioModeHandler(selectedAudioMode);
            }

            AddinModule.Trace.TraceInfo("RadioButtonSelectionChanged", "(SelectedAudioMode: {0}) Done", selectedAudioMode);
        }

        /// <summary>
        /// Uses the preview event so it runs before the button's own click handling. An elapsed
        /// time of 0 means the watch never ran, so the first press is accepted. Example: presses at
        /// 0 ms, 120 ms and 300 ms give the second one dropped and the third accepted, which
        /// restarts the watch.
        /// </summary>
        private void ButtonPlayPause_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            long elapsedMilliseconds = watch.ElapsedMilliseconds;

            if (elapsedMilliseconds < 250L && elapsedMilliseconds != 0)
            {
                return;
            }

            watch.Reset();
            watch.Start();

            if (isPlaying)
            {
                VoicemailPlayerFunctionsHandler.PauseFileHandler();
            }
            else
            {
                // Playback starts from the slider percentage in the chosen mode, and the slider
                // volume is applied right after. The flags are set at once, while the icons change
                // when state messages arrive.
                VoicemailPlayerFunctionsHandler.PlayFileHandler(voicemailFile, (int)TrackSlider.Value, audioMode);
                VoicemailPlayerFunctionsHandler.SetVolumeHandler((int)VolumeSlider.Value);
                isPlaying = true;
                isFileStarted = true;
            }
        }
    }
}
