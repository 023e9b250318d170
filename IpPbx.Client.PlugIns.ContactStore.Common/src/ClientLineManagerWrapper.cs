/*
 * Exposes a COM line manager through IClientLineManager, passing properties and calls straight to
 * the wrapped object and relaying its notifications as two .NET events. A notification with
 * message 10 raises OnLineCountChanged, and then every message is forwarded to
 * PubOnLineMgrNotification subscribers. Dispose detaches the notification handler, fully releases
 * the COM reference and clears the field. After that, any member that reaches the manager fails.
 */
using System;
using System.Runtime.InteropServices;
using IpPbx.Client.PlugIns.ContactStore.Common.Interfaces;
using IpPbx.Client.PlugIns.Tools;

namespace IpPbx.Client.PlugIns.ContactStore.Common
{
    /// <summary>
    /// A wrapper for <code>ClientLineManager</code>.
    /// </summary>
    public class ClientLineManagerWrapper : IClientLineManager, IDisposable
    {
        /// <summary>
        /// Handler removed from the COM event source during disposal; the removal is skipped while
        /// this is null.
        /// </summary>
        private readonly CLMgrLib.IClientLineMgrEventsPub_PubOnLineMgrNotificationEventHandler clmEventHandler;

        /// <summary>
        /// Set once disposal with disposing true completes, so repeated Dispose calls do nothing.
        /// </summary>
        private bool disposed;

        private CLMgrLib.IClientLineMgrDisp clientLineManager;

        /// <inheritdoc/>
        public event CLMgrLib.IClientLineMgrEventsPub_PubOnLineMgrNotificationEventHandler PubOnLineMgrNotification;

        /// <inheritdoc/>
        public event EventHandler OnLineCountChanged;

        /// <inheritdoc/>
        public int LineCount => clientLineManager.DispNumberOfLines;

        /// <inheritdoc/>
        public string CurrentServer => clientLineManager.DispGetCurrentServer;

        /// <inheritdoc/>
        public int DispSelectedLineNumber => clientLineManager.DispSelectedLineNumber;

        /// <inheritdoc/>
        public bool IsCloudConnectorActive
            => clientLineManager.CloudConnectorStatus == 3;

        /// <summary>
        /// Releases resources.
        /// </summary>
        public void Dispose()
        {
            // Releases the COM reference now; suppressing finalization keeps the runtime from
            // finalizing an already disposed object.
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <inheritdoc/>
        public void SimpleDial(string dialString, int lineNumber)
        {
            clientLineManager.DispSimpleDialEx2(dialString, lineNumber);
        }

        /// <inheritdoc/>
        public void GetLine(int lineNumber, out CLMgrLib.IClientLine2 clientLine)
        {
            // The as cast leaves clientLine null, rather than throwing, when the returned line
            // does not implement IClientLine2.
            clientLine = clientLineManager.DispGetLine(lineNumber) as CLMgrLib.IClientLine2;
        }

        /// <inheritdoc/>
        public string ConvertNumber(uint style, string number)
        {
            return clientLineManager.DispConvertNumber(style, number);
        }

        /// <inheritdoc/>
        public bool IsPluginLicensed(string pluginID)
        {
            // A missing configuration, or one that is not an IClientConfig, counts as unlicensed;
            // otherwise any non-zero result means licensed.
            if (clientLineManager.DispClientConfig is CLMgrLib.IClientConfig clientConfig)
                return clientConfig.IsPluginLicensed(pluginID) != 0;
            return false;
        }

        /// <summary>
        /// Client Line Manager event triggered by the CLM.
        /// </summary>
        /// <param name="msg">Message ID</param>
        /// <param name="param">Optional parameter.</param>
        protected void ClientLineManagerPubOnLineMgrNotification(int msg, int param)
        {
            Tracer.TraceInformation("Received CLM Notification");

            // Message 10 raises OnLineCountChanged first and is still forwarded below like every
            // other message.
            if (msg == 10)
                OnLineCountChanged?.Invoke(this, EventArgs.Empty);
            
            PubOnLineMgrNotification?.Invoke(msg, param);
        }

        /// <inheritdoc/>
        protected virtual void Dispose(bool disposing)
        {
            if (!this.disposed)
            {
                if (disposing)
                {
                    try
                    {
                        if (clientLineManager != null)
                        {
                            // Unsubscribes before the release below, while the COM object can
                            // still be used.
                            if (clientLineManager is CLMgrLib.IClientLineMgrEventsPub_Event clmEvent &&
                                clmEventHandler != null)
                            {
                                clmEvent.PubOnLineMgrNotification -= clmEventHandler;
                            }

                            // Drops every runtime wrapper reference at once; the returned
                            // remaining count is traced.
                            int final = Marshal.FinalReleaseComObject(clientLineManager);
                            Tracer.TraceInformation("FinalRelease of CLMGR reference ({0}).", final);
                        }
                    }
                    finally
                    {
                        // Runs even when unsubscribing or releasing throws, so the field never
                        // keeps a reference to an object that may have been released.
                        clientLineManager = null;
                    }

                    disposed = true;
                }
            }
        }
    }
}
