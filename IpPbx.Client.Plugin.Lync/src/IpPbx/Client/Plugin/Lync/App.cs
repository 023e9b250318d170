using System.Diagnostics;
using System.Reflection;
using System.Windows;

namespace IpPbx.Client.Plugin.Lync
{
    /// <summary>
    /// The plug-in's WPF application: its description and product version come from the assembly.
    /// </summary>
    public class App : Application
    {
        public static string Description
        {
            get
            {
                var attributes = typeof(App).Assembly.GetCustomAttributes(typeof(AssemblyDescriptionAttribute), false);
                return attributes.Length == 0 ? string.Empty : ((AssemblyDescriptionAttribute)attributes[0]).Description;
            }
        }

        public static string GetProductVersion()
        {
            return FileVersionInfo.GetVersionInfo(typeof(App).Assembly.Location).ProductVersion;
        }
    }
}
