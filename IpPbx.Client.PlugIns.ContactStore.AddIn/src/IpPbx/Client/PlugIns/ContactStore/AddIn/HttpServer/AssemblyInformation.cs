/*
 * Gathers display details about an assembly: path, file name, full name and product version. Each
 * value is read in its own try block, so a failing read leaves that property at its start value:
 * an empty string, or "(none)" for the version. The path comes from CodeBase, but the version
 * comes from the file at Location.
 */
namespace IpPbx.Client.PlugIns.ContactStore.AddIn.HttpServer
{
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Reflection;

    internal class AssemblyInformation
    {
        public AssemblyInformation(Assembly ass)
        {
            this.AssemblyName = string.Empty;
            this.FileName = string.Empty;
            this.FilePath = string.Empty;
            this.Version = "(none)";
            try
            {
                this.FilePath = ass.CodeBase;
            }
            catch (Exception)
            {
            }
            try
            {
                if (!string.IsNullOrWhiteSpace(this.FilePath))
                {
                    // The file name is taken from the last segment of the CodeBase string and
                    // stays empty when no path was read.
                    this.FileName = Path.GetFileName(this.FilePath);
                }
                else
                {
                    this.FileName = string.Empty;
                }
            }
            catch (Exception)
            {
            }
            try
            {
                this.AssemblyName = ass.FullName;
            }
            catch (Exception)
            {
            }
            try
            {
                FileVersionInfo fvi = FileVersionInfo.GetVersionInfo(ass.Location);
                if (fvi != null)
                {
                    this.Version = fvi.ProductVersion;
                }
            }
            catch (Exception)
            {
            }
        }
        public string FilePath { get; set; }
        public string AssemblyName { get; set; }
        public string FileName { get; set; }
        public string Version { get; set; }
    }
}
