/*
 * Owns the plug-in's one line manager object. Callers reach it only through DoWithSharedClm, which
 * runs their action under a lock, so calls on it never overlap. Notifications are forwarded as
 * events outside that lock, on the thread that raises them. Dispose detaches them and makes every
 * later call throw ObjectDisposedException.
 */
using System;
using CalbeVel;
using IpPbx.CLMgrLib;

namespace IpPbx.Client.Plugin.ComSocket.EventHandlers.ClientLineMgr
{
    /// <summary>
    /// Creates the client's line manager object, hands its notifications on as
    /// OnClientLineManagerNotification and serializes the calls made on it.
    /// </summary>
    public class ClientLineManagerProvider : IClientLineManagerProvider, IDisposable
    {
        private readonly object sync = new object();
        private ClientLineMgrClass clm = new ClientLineMgrClass();

        public ClientLineManagerProvider()
        {
            clm.PubOnLineMgrNotification += OnNotification;
        }

        public event EventHandler<LineManagerEventArgs> OnClientLineManagerNotification;

        public void DoWithSharedClm(Action<IClientLineMgrDisp> action)
        {
            lock (sync)
            {
                // The lock is reentrant, so an action may call DoWithSharedClm again on the same
                // thread.
                action(clm ?? throw new ObjectDisposedException(nameof(ClientLineManagerProvider)));
            }
        }

        public void DoWithSharedClientConfig(Action<IClientLineMgrDisp, IClientConfig> action)
        {
            // The client config is read from the manager inside the same lock as the action.
            DoWithSharedClm(lineManager => action(lineManager, (IClientConfig)lineManager.DispClientConfig));
        }

        private void OnNotification(int msg, int param)
        {
            OnClientLineManagerNotification?.Invoke(this, new LineManagerEventArgs(msg, param));
        }

        public void Dispose()
        {
            lock (sync)
            {
                if (clm != null)
                {
                    clm.PubOnLineMgrNotification -= OnNotification;
                    clm = null;
                }
            }
        }
    }
}
