using System;

namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    /// <summary>
    /// Records one service's configuration load: time, service name, an error flag and a TLS status
    /// flag.
    /// </summary>
    public class ServiceConfigurationLoadedConfirmation
    {
        public DateTime DateTime { get; set; }

        public string ServiceName { get; set; }

        public bool WithoutErrors { get; set; }

        public bool TlsStatus { get; set; }
    }
}
