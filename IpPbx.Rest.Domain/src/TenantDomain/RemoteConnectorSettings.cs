namespace IpPbx.Rest.Domain.TenantDomain
{
    /// <summary>
    /// Remote access endpoints of the system settings. The ports are nullable so they can be
    /// omitted while remote access is off.
    /// </summary>
    public class RemoteConnectorSettings : ValidatedEntity
    {
        public bool EnableRemoteAccess { get; set; }
        public string AuthenticationServer { get; set; }
        public int? AuthenticationPort { get; set; }
        public string RemoteConnectorServer { get; set; }
        public int? RemoteConnectorPort { get; set; }
    }
}
