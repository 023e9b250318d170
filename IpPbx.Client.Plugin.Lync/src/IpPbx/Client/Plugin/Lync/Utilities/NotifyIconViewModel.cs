/*
 * Exposes two commands: one shuts down the WPF application, and the other shows or activates the
 * About view through NavigationHelper.
 */
using System.Windows;
using System.Windows.Input;
using IpPbx.Client.ViewModel;
using IpPbx.Client.Plugin.Lync.Properties;
using IpPbx.Client.Plugin.Lync.ViewModel;
using NLog;

namespace IpPbx.Client.Plugin.Lync.Utilities
{
    public class NotifyIconViewModel
    {
        #region Properties

        /// <summary>
        /// Each read of a command property creates a new RelayCommand, and the command parameter is
        /// ignored.
        /// </summary>
        public ICommand ExitApplicationCommand
        {
            get { return new RelayCommand<object>((param) => Application.Current.Shutdown()); }
        }
        public ICommand ShowAboutCommand
        {
            get { return new RelayCommand<object>((param) => ShowAboutDialog()); }
        }
        #endregion

        #region Methods

        private void ShowAboutDialog()
        {
            NavigationHelper.Instance.ShowOrActivate<AboutViewModel>(new AboutViewModel(), false, null);
        }
        #endregion
    }
}
