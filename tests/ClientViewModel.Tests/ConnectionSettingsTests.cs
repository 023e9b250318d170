/*
 * Drives the server connection settings dialog through its connect command. A malformed connector
 * box address must raise validation errors, keep the dialog open and disable the command. An
 * address padded with spaces must be stored trimmed, close the dialog and be readable from the
 * login settings. Navigation is recorded rather than shown, and WaitFor polls because the command
 * finishes asynchronously.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using IpPbx.Client.Plugin.Lync.Plugin;
using IpPbx.Client.ViewModel;
using IpPbx.Client.ViewModel.Enums;
using IpPbx.Client.ViewModel.Interfaces;
using Xunit;

namespace ClientViewModel.Tests
{
    public class ConnectionSettingsTests
    {
        /// <summary>
        /// Collects every view model passed to Close, so the test can check whether the dialog
        /// closed and how often.
        /// </summary>
        private class RecordingNavigation : INavigationHelper
        {
            public readonly List<object> Closed = new List<object>();
            public void Close(object viewModel) { lock (Closed) Closed.Add(viewModel); }
        }

        private static async Task WaitFor(Func<bool> condition)
        {
            // Polls at most 100 times at 20 ms each, about two seconds. The final Assert makes a
            // timeout fail the test instead of letting it continue.
            for (int i = 0; i < 100 && !condition(); i++)
            {
                await Task.Delay(20);
            }

            Assert.True(condition());
        }

        [Fact]
        public async Task ConnectRefusesABadAddressAndStoresAGoodOne()
        {
            var navigation = new RecordingNavigation();
            var dialog = new ServerConnectionSettingsViewModel(null, new LoginMgr(), navigation);
            dialog.ConnectorUsage = ConnectorUsageType.ConnectorBox;
            dialog.VelvodexConnectAddress = "bad address!";

            dialog.OnConnectCommand.Execute(null);
            await WaitFor(() => dialog.HasErrors);
            Assert.Empty(navigation.Closed);
            Assert.False(dialog.OnConnectCommand.CanExecute(null));

            dialog.VelvodexConnectAddress = " box.example.test:8443 ";
            dialog.OnConnectCommand.Execute(null);
            await WaitFor(() => navigation.Closed.Count == 1);
            Assert.False(dialog.IsConnectionCanceled);
            // The result is read through a new LoginMgr, not the one the dialog was given. The
            // address is expected without the spaces set above.
            LoginSettings stored = new LoginMgr().LoginSettings;
            Assert.Equal(ConnectorUsageType.ConnectorBox, stored.ConnectorUsage);
            Assert.Equal("box.example.test:8443", stored.ConnectorBoxAddress);
        }
    }
}
