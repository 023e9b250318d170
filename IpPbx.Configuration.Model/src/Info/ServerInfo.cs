namespace IpPbx.Configuration.Model.Info
{
    /// <summary>
    /// Reports only the server's licence type.
    /// </summary>
    public class ServerInfo
    {
        public ServerLicenseType ServerType { get; set; }
    }
}
