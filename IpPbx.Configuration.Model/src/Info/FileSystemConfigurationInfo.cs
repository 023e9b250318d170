/*
 * Describes a file system location by path, user name and domain, with a message and flags for
 * connection and current use.
 */
namespace IpPbx.Configuration.Model.Info
{
    public class FileSystemConfigurationInfo
    {
        public string Path { get; set; }
        public string UserName { get; set; }
        public string Domain { get; set; }
        public string Message { get; set; }
        public bool Connected { get; set; }
        public bool CurrentlyInUse { get; set; }
    }
}
