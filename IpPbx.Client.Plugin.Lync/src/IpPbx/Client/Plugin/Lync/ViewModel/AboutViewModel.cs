using IpPbx.Client.Plugin.Lync.Utilities;
using IpPbx.Client.ViewModel;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Input;

namespace IpPbx.Client.Plugin.Lync.ViewModel
{
    public class AboutViewModel
    {
        public AboutViewModel()
        {
            var assembly = Assembly.GetExecutingAssembly().Location;
            // Indexing [0] requires the assembly to carry an AssemblyCopyrightAttribute, or the
            // constructor throws.
            this.Copyright = ((AssemblyCopyrightAttribute)Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false)[0]).Copyright;
            string directoryPath = Path.GetDirectoryName(assembly);
            string appInfoPath = directoryPath + @"\LicenseInfo.dat";
            if (File.Exists(appInfoPath))
            {
                try
                {
                    this.Disclaimer = File.ReadAllText(appInfoPath, Encoding.Default);
                }
                catch (Exception ex)
                {
                    // A read failure is only traced, so Disclaimer stays null, as it does when the
                    // file is absent.
                    Trace.TraceError(ex.Message);
                }
            }
        }

        public string Copyright { get; set; }

        public string Description
        {
            get { return App.Description; }
        }

        public string Disclaimer { get; private set; }

        public ICommand OkButtonClickedCommand
        {
            get
            {
                // Each get builds a new command instance.
                return new RelayCommand<object>((param) => { CloseDialog(); });
            }
        }

        private void CloseDialog()
        {
            // With more than one navigation entry, this view model's entry is closed. With one or
            // none, the first entry bound to an AboutViewModel is hidden instead of closed.
            if (NavigationHelper.Instance.Count > 1)
            {
                NavigationHelper.Instance.Close(this);
            }
            else
            {
                var win = NavigationHelper.Instance.FirstOrDefault(x => x.DataContext is AboutViewModel);
                if (win != null)
                {
                    win.Hide();
                }
            }
        }
    }
}
