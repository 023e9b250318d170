using System;
using IpPbx.CLMgrLib;

namespace CalbeVel
{
    /// <summary>
    /// Shared access to the client's line manager: its notifications as events, and calls made one
    /// at a time on the one line manager object.
    /// </summary>
    public interface IClientLineManagerProvider
    {
        event EventHandler<LineManagerEventArgs> OnClientLineManagerNotification;

        void DoWithSharedClm(Action<IClientLineMgrDisp> action);

        void DoWithSharedClientConfig(Action<IClientLineMgrDisp, IClientConfig> action);
    }
}
