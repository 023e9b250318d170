using System;
using System.IO;

namespace TorveRia.Proxies.Dls
{
    /// <summary>
    /// Reads the phone id and the version of an uploaded firmware or logo. Both are taken from the
    /// file name, which is "&lt;phone id&gt;_&lt;version&gt;.&lt;extension&gt;" for firmware and
    /// "&lt;phone id&gt;.&lt;extension&gt;" (or "logo_&lt;phone id&gt;") for logos.
    /// </summary>
    internal static class FirmwareHelper
    {
        internal static void GetUnifyFirmwareInfo(string filename, byte[] firmware, out string phoneId, out string version)
        {
            if (!SplitName(filename, out phoneId, out version))
                throw new ArgumentException("The firmware file name does not name a phone and a version: " + filename);
        }

        internal static bool GetCloudConnectorBoxFirmwareInfo(string filename, byte[] firmware, out string phoneId, out string version)
        {
            return SplitName(filename, out phoneId, out version);
        }

        internal static string GetPhoneIdFromLogoFilename(string filename)
        {
            string name = Path.GetFileNameWithoutExtension(filename ?? string.Empty);
            return name.StartsWith("logo_", StringComparison.OrdinalIgnoreCase) ? name.Substring(5) : name;
        }

        private static bool SplitName(string filename, out string phoneId, out string version)
        {
            string name = Path.GetFileNameWithoutExtension(filename ?? string.Empty);
            int separator = name.IndexOf('_');
            phoneId = separator > 0 ? name.Substring(0, separator) : null;
            version = separator > 0 ? name.Substring(separator + 1) : null;
            return separator > 0 && version.Length > 0;
        }
    }
}
