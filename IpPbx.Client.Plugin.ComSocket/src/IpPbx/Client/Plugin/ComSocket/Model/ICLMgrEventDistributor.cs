/*
 * Exposes the distributor's dialog lock, its focus-return list and its service provider hand-off
 * to callers.
 */
using System;

namespace IpPbx.Client.Plugin.ComSocket.Model
{
    public interface ICLMgrEventDistributor
    {
        string[] FocusReturnDestination { get; set; }

        void AcquireUiDialogLock();

        void SetServiceProvider(IServiceProvider serviceProvider);
    }
}
