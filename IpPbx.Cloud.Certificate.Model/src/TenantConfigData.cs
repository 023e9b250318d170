namespace IpPbx.Cloud.Certificate.Model
{
    /// <summary>
    /// A tenant's connector configuration, as the client stores it with its cloud connector settings.
    /// </summary>
    public class TenantConfigData
    {
        public string TenantDomain { get; set; }

        public string ConnectorEndpoint { get; set; }

        public int[] ConnectorPorts { get; set; }
    }
}
