/*
 * Per-service status: name, active flag, and the last access and status message as strings.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    public class ServiceTelemetry
    {
        public string ServiceName { get; set; }

        public bool Active { get; set; }

        public string LastAccess { get; set; }

        public string LastStatusMessage { get; set; }
    }
}
