namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    /// <summary>
    /// Server name, mode, public IP address and an email string.
    /// </summary>
    public class ScstConfigurationInfo
    {
        public string ServerName { get; set; }

        public Mode Mode { get; set; }

        public string PublicIpAddress { get; set; }

        public string LetsEncryptEmail { get; set; }
    }
}
