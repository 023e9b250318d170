using System.Diagnostics;
using AddinExpress.MSO;

namespace IpPbxOutlookAddin
{
    /// <summary>
    /// The Outlook add-in module: Outlook loads it through Add-in Express; the phone dialer reads its trace switch, its
    /// Outlook application and the host's major version.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public partial class AddinModule : ADXAddinModule
    {
        /// <summary>The trace level defaults to "2" (Warning) unless the config file sets the switch.</summary>
        public static TraceSwitch TraceSwitch { get; } = new TraceSwitch("IpPbxOutlookAddin", "IpPbxOutlookAddin", "2");

        public AddinModule()
        {
            SupportedApps = ADXOfficeHostApp.ohaOutlook;
        }

        public Microsoft.Office.Interop.Outlook._Application OutlookApp
        {
            get { return HostApplication as Microsoft.Office.Interop.Outlook._Application; }
        }
    }
}
