/*
 * Receives client line manager notifications through the provider's event and turns each relevant
 * message into a call on IVelvodexItHubBack. It either passes on the raw parameter or first reads
 * current state through the provider. It also owns a one-slot lock for modal UI dialogs:
 * AcquireUiDialogLock takes it without waiting, and only the CLMgrDoneWithModalUiDialog
 * notification releases it, after focusing any window listed in FocusReturnDestination. Disposing
 * unsubscribes from the provider and drops it, after which the provider-based branches do nothing.
 */
using IpPbx.CLMgrLib;
using IpPbx.Client.Interfaces;
using IpPbx.Client.Plugin.ComSocket.Hubs.Interfaces;
using NLog;
using System;
using System.Reflection;
using System.Threading;

namespace IpPbx.Client.Plugin.ComSocket.Model
{
    /// <summary>implementation of the ICLMgrEventDistributor which is notified by the CLMgr about client line manager notifications</summary>
    public class ClMgrEventDistributor : IDisposable, ICLMgrEventDistributor
    {
        private static readonly string ClassName = MethodBase.GetCurrentMethod().DeclaringType?.Name;
        private static readonly Logger Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType?.FullName);

        private readonly IVelvodexItHubBack velvodexItHubBack;

        private CalbeVel.IClientLineManagerProvider clientLineManagerProvider;
        /// <summary>
        /// Starts signaled, so the first acquire succeeds. An AutoResetEvent resets itself on that
        /// successful wait, which locks out later callers until Set is called.
        /// </summary>
        private readonly AutoResetEvent uiDialogLock = new(true);

        /// <summary>Gets or sets an array containing the tile spec(s) of the windows to focus when returning from naive UI-dialogs like CallStateMonitor or e.g. WebRequest</summary>
        public string[] FocusReturnDestination { get; set; }

        public ClMgrEventDistributor(IVelvodexItHubBack aVelvodexItHubBack, CalbeVel.IClientLineManagerProvider aClientLineManagerProvider)
        {
            this.velvodexItHubBack = aVelvodexItHubBack ?? throw new ArgumentNullException(nameof(aVelvodexItHubBack));
            this.clientLineManagerProvider = aClientLineManagerProvider ?? throw new ArgumentNullException(nameof(aClientLineManagerProvider));
            // The subscription is undone in Dispose. Until then every notification runs
            // ProcessClientLineManagerNotification.
            this.clientLineManagerProvider.OnClientLineManagerNotification += ProcessClientLineManagerNotification;
        }

        public void AcquireUiDialogLock()
        {
            // WaitOne(0) checks without blocking, so a second caller fails at once with an
            // exception instead of waiting for the open dialog to finish.
            if (!uiDialogLock.WaitOne(0))
            {
                throw new InvalidOperationException("It is only allowed to use one UI dialog at a time");
            }
        }

        public void SetServiceProvider(IServiceProvider serviceProvider)
        {
            velvodexItHubBack.SetServiceProvider(serviceProvider);
        }

        private void ProcessClientLineManagerNotification(object sender, CalbeVel.LineManagerEventArgs e)
        {
            Log.Trace($"{ClassName}.{nameof(ProcessClientLineManagerNotification)}: Msg={e.Msg}, Param={e.Param}");
            // e.Msg is an integer cast to the enum. Messages without a case here are ignored.
            switch ((PubCLMgrMessages)e.Msg)
            {

                case PubCLMgrMessages.PubCLMgrLineSelectionChangedMessage:
                    velvodexItHubBack.NotifyLineSelectionChanged(e.Param);
                    break;

                case PubCLMgrMessages.PubCLMgrLineDetailsChangedMessage:
                    // The null-conditional makes this branch and the other provider-based branches
                    // a no-op once Dispose has cleared the provider.
                    clientLineManagerProvider?.DoWithSharedClm(clm => velvodexItHubBack.NotifyLineDetailsChanged(clm, e.Param));
                    break;

                case PubCLMgrMessages.PubCLMgrUserDataChangedMessage:
                    velvodexItHubBack.NotifyUserDataChanged(e.Param);
                    break;

                case PubCLMgrMessages.PubCLMgrWaveDeviceChanged:
                    // Both volume-related messages rebuild the whole volume snapshot from the line
                    // manager rather than from e.Param.
                    clientLineManagerProvider?.DoWithSharedClm(clm => velvodexItHubBack.NotifyAudioVolumeChanged(ModelHelper.GetAudioVolumes(clm)));
                    break;

                case PubCLMgrMessages.PubCLMgrVolumeChanged:
                    // e.Param is not usable here (only when provided by UI to Client). Instead watch 
                    //   inside the respective method for available information
                    clientLineManagerProvider?.DoWithSharedClm(clm => velvodexItHubBack.NotifyAudioVolumeChanged(ModelHelper.GetAudioVolumes(clm)));
                    break;

                case PubCLMgrMessages.PubCLMgrAudioModeChanged:
                    // e.Param is not usable here (only when provided by UI to Client). Instead watch 
                    //   inside the respective method for available information
                    clientLineManagerProvider?.DoWithSharedClientConfig((clm, clmcfg) => velvodexItHubBack.NotifyAudioModeChanged(ModelHelper.GetAudioModes(clm, clmcfg)));
                    break;

                case PubCLMgrMessages.PubCLMgrLineStateChangedMessageEx:
                    var lineIndex = e.Param & 0xFF;
                    var lineState = e.Param >> 8;
                    velvodexItHubBack.NotifyLineStateChanged(lineIndex, lineState);
                    break;

                case PubCLMgrMessages.PubCLMgrNameKeyStateChangedMessage:
                    velvodexItHubBack.NotifyNameKeyStateChanged(e.Param);
                    break;

                case PubCLMgrMessages.PubCLMgrCtiPairingStateChanged:
                    // The computed CtiState is sent as its integer value; for example,
                    // ConnectedAsMaster is sent as 5.
                    clientLineManagerProvider?.DoWithSharedClm(clm => velvodexItHubBack.NotifyCtiStateChanged((int)ModelHelper.GetCtiState(clm)));
                    break;

                case PubCLMgrMessages.PubCLMgrNumberOfLinesChangedMessage:
                    velvodexItHubBack.NotifyNumberOfLinesChanged(e.Param);
                    break;

                case PubCLMgrMessages.CLMgrDoneWithModalUiDialog:
                    // Focusing is attempted only when a non-empty list was set before the dialog.
                    // The destination is cleared and the lock released in every case.
                    if (FocusReturnDestination is { Length: > 0 })
                    {
                        Log.Trace("Trying to focus <" + string.Join("> or <", FocusReturnDestination) + ">");
                        // Clicks the taskbar icon whose caption contains any of the listed
                        // strings.
                        CalbeVel.WinAutomationHelper.ClickTaskBarIcon(caption => CalbeVel.WinAutomationHelper.ContainsAnyOf(caption, FocusReturnDestination));
                    }

                    FocusReturnDestination = null;
                    uiDialogLock.Set();
                    break;

                case PubCLMgrMessages.CLMgrPhoneBookReloaded:
                    velvodexItHubBack.NotifyPhoneBookReloaded();
                    break;

                case PubCLMgrMessages.PubCLMgrPlaySoundFileState:
                    velvodexItHubBack.NotifyPlaySoundFileStateChanged(e.Param);
                    break;

                // A message number from a separate ClmgrMessages enum, cast so that it can share
                // this switch.
                case (PubCLMgrMessages)ClmgrMessages.PubCLMgrNotificationCallsChanged:
                    clientLineManagerProvider?.DoWithSharedClm(clm => velvodexItHubBack.NotifyNotificationCallsChanged(clm));
                    break;
            }
        }

        protected virtual void Dispose(bool disposing)
        {
            // disposedValue makes a second Dispose call do nothing.
            if (!disposedValue)
            {
                if (clientLineManagerProvider != null)
                {
                    clientLineManagerProvider.OnClientLineManagerNotification -= ProcessClientLineManagerNotification;
                }

                (clientLineManagerProvider as IDisposable)?.Dispose();
                clientLineManagerProvider = null;
                disposedValue = true;
            }
        }

        ~ClMgrEventDistributor()
        {
            // Do not change this code. Put cleanup code in Dispose(bool disposing) above.
            Dispose(false);
        }

        // This code added to correctly implement the disposable pattern.
        public void Dispose()
        {
            // Do not change this code. Put cleanup code in Dispose(bool disposing) above.
            Dispose(true);
            // Dispose(true) has already released everything, so the finalizer is skipped.
            GC.SuppressFinalize(this);
        }

        private bool disposedValue;
    }
}
