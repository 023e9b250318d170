using IpPbx.Rest.Domain.TenantDomain;

namespace IpPbx.Rest.Domain.ServiceProviderDomain
{
    /// <summary>
    /// The server's outbound HTTP proxy. The port is nullable, so it can be left out when the
    /// proxy is disabled.
    /// </summary>
    public class GeneralSystemSettings : ValidatedEntity
    {
        public bool EnableProxy { get; set; }

        public string ProxyAddress { get; set; }

        public int? ProxyPort { get; set; }

        public string ProxyUsername { get; set; }

        public string ProxyPassword { get; set; }
    }
}
