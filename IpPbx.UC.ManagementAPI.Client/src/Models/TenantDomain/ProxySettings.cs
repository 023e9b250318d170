/*
 * Proxy switch, address and credentials; the port is nullable so it can be left unset.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    public class ProxySettings
    {
        public bool EnableProxy { get; set; }

        public string ProxyAddress { get; set; }

        public int? ProxyPort { get; set; }

        public string ProxyUsername { get; set; }

        public string ProxyPassword { get; set; }
    }
}
