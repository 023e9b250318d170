/*
 * Adds voice-message playback controls to a call-list entry. The play, pause and stop commands
 * pass straight to the voice message manager. The IsPlaying setter drives the shown position:
 * setting it true starts a one-second timer that advances CurrentPosition, plus a cancellable
 * delay as long as the message that stops playback when it runs out. Setting it false resets the
 * position, cancels the delay and stops the timer. Save copies the message's full sound file to a
 * place chosen in a save dialog.
 */
namespace IpPbx.Client.ViewModel
{
	using System;
	using System.Threading;
	using System.Threading.Tasks;
	using System.Timers;
	using System.Windows;
	using System.Windows.Input;

	using global::NLog;

	using IpPbx.Client.ViewModel.Interfaces;
	using IpPbx.Web.Client;
	using IpPbx.Web.Model;

	using Microsoft.Win32;

	public class VoicemailViewModel : ItemViewModel
	{
		private static readonly Logger Trace = LogManager.GetCurrentClassLogger();

		protected IVoicemessageMgr VoicemessageMgr { get; private set; }

		private System.Timers.Timer timer;
		private CancellationTokenSource token;
		public bool isPlaying = false;
		private TimeSpan currentPosition;

		public VoicemailViewModel(ICallMgr callMgr, IRestProxy restProxy, IVoicemessageMgr voicemessageMgr, EmployeeViewModel employeeViewModel, Call call)
			: base(callMgr, restProxy, employeeViewModel, call)
		{
			Trace.Debug(string.Empty);

			this.VoicemessageMgr = voicemessageMgr;

			// The 1000 ms timer starts disabled; with no synchronizing object, Elapsed is raised
			// on a thread-pool thread.
			this.timer = new System.Timers.Timer(1000);
			this.timer.Elapsed += Timer_Elapsed;
		}

		public TimeSpan VoicemessageDuration
		{
			get
			{
				if (this.Call.VoiceMessage == null)
				{
					// With no voice message the duration is zero, so the stop delay ends at once.
					return TimeSpan.FromSeconds(0);
				}

				return TimeSpan.FromSeconds(this.Call.VoiceMessage.Seconds);
			}
		}

		public TimeSpan CurrentPosition
		{
			get
			{
				return this.currentPosition;
			}

			set
			{
				this.currentPosition = value;
				this.OnPropertyChanged("CurrentPosition");
			}
		}

		public bool IsPlaying
		{
			get
			{
				return this.isPlaying;
			}

			set
			{
				this.isPlaying = value;

				this.OnPropertyChanged("IsPlaying");

				if (value == false)
				{
					// isPlaying is already false when the delay is cancelled, so the delay's
					// finally block does not stop playback a second time.
					this.CurrentPosition = TimeSpan.FromSeconds(0);
					// Cancel relies on the token source created when IsPlaying was last set true.
					this.token.Cancel();
					this.timer.Enabled = false;
				}
				else
				{
					// A fresh source for each start keeps an earlier cancellation from ending the
					// new delay at once.
					this.token = new CancellationTokenSource();
					this.timer.Enabled = true;
					// The async method is not awaited; the setter returns while the delay runs.
					this.StartVoicemessageStopTimer();
				}
			}
		}

		public ICommand OnPlayCommand
		{
			get
			{
				return new RelayCommand<object>(param => this.Play());
			}
		}

		public ICommand OnPauseCommand
		{
			get
			{
				return new RelayCommand<object>(param => this.Pause());
			}
		}

		public ICommand OnStopCommand
		{
			get
			{
				return new RelayCommand<object>(param => this.Stop());
			}
		}

		public ICommand OnSaveCommand
		{
			get
			{
				return new RelayCommand<object>(param => this.Save());
			}
		}

		private void Play()
		{
			Trace.Debug(string.Empty);
			// Play only forwards to the manager; IsPlaying is not changed here.
			this.VoicemessageMgr.PlaySoundFile(this.Call.VoiceMessage.FileId);
		}

		private void Pause()
		{
			Trace.Debug(string.Empty);
			this.VoicemessageMgr.PauseSoundFile();
		}

		private void Stop()
		{
			Trace.Debug(string.Empty);
			this.VoicemessageMgr.StopSoundFile();
		}

		private void Save()
		{
			Trace.Debug(string.Empty);

			// An empty path means there is nothing to save, so no dialog is shown.
			string src = this.VoicemessageMgr.FullSoundFile(this.Call.VoiceMessage.FileId);
			if (string.IsNullOrEmpty(src))
			{
				return;
			}

			var sfd = new SaveFileDialog
						  {
							  FileName = this.Call.VoiceMessage.FileName,
							  DefaultExt = ".wav",
							  Filter = "Waveform Audio File (.wav)|*.wav"
						  };

			// ShowDialog returns a nullable bool; only false, the cancel result, returns here.
			if (sfd.ShowDialog() == false)
			{
				return;
			}

			try
			{
				// An existing target file is overwritten; copy errors are logged only.
				System.IO.File.Copy(src, sfd.FileName, true);
			}
			catch (Exception e)
			{
				Trace.Error(e);
			}
		}

		private async void StartVoicemessageStopTimer()
		{
			try
			{
				// Example: for a 45-second message the delay waits 45 s unless IsPlaying is set
				// false first.
				await Task.Delay(this.VoicemessageDuration, this.token.Token);
			}
			catch
			{
				// ignored
			}
			finally
			{
				// When the delay ran out with playback still on, the audio is stopped and
				// IsPlaying is cleared, which resets the position and timer. After a cancellation
				// IsPlaying is already false and nothing happens.
				if (this.IsPlaying)
				{
					this.OnStopCommand.Execute(null);
					this.IsPlaying = false;
				}
			}
		}

		private void Timer_Elapsed(object sender, ElapsedEventArgs e)
		{
			// Each tick adds one second, so a 45-second message reaches its full duration after 45
			// ticks.
			this.CurrentPosition = this.CurrentPosition.Add(TimeSpan.FromSeconds(1));
		}
	}
}
