// Stand-in of the Add-in Express framework (AddinExpress.MSO), outside code that can't be had: the
// add-in module base class as the add-ins use it. ADXHost plays the Office host that loads the
// module and raises its events.
using System;
using System.ComponentModel;

namespace AddinExpress.MSO
{
    public delegate void ADXEvents_EventHandler(object sender, EventArgs e);

    [Flags]
    public enum ADXOfficeHostApp
    {
        ohaNone = 0,
        ohaExcel = 1,
        ohaWord = 2,
        ohaOutlook = 4,
        ohaPowerPoint = 8,
    }

    public class ADXAddinModule : Component
    {
        public ADXAddinModule()
        {
            CurrentInstance = this;
        }

        /// <summary>The module the host loaded last.</summary>
        public static ADXAddinModule CurrentInstance { get; private set; }

        public event ADXEvents_EventHandler AddinInitialize;

        public event ADXEvents_EventHandler AddinStartupComplete;

        public event ADXEvents_EventHandler AddinBeginShutdown;

        /// <summary>The Office application object (Outlook's Application) that hosts the module.</summary>
        public object HostApplication { get; internal set; }

        /// <summary>The host's major version, from its Version string ("16.0.0.0" gives 16).</summary>
        public int HostMajorVersion { get; internal set; }

        public ADXOfficeHostApp SupportedApps { get; set; }

        public static void ADXRegister(Type t)
        {
        }

        public static void ADXUnregister(Type t)
        {
        }

        public virtual IContainer GetContainer() => null;

        public virtual void UninstallControls()
        {
        }

        internal void RaiseInitialize() => AddinInitialize?.Invoke(this, EventArgs.Empty);

        internal void RaiseStartupComplete() => AddinStartupComplete?.Invoke(this, EventArgs.Empty);

        internal void RaiseBeginShutdown() => AddinBeginShutdown?.Invoke(this, EventArgs.Empty);
    }
}
