/*
 * Reports the host name and whether the installation reaches the backend.
 */
namespace IpPbx.Rest.Domain.TenantDomain
{
    public class InstallationDetails
    {
        public bool IsConnectedToBackend { get; set; }

        public string HostName { get; set; }
    }
}
