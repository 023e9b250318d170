/*
 * Remote access switch with authentication and connector hosts; both ports are nullable, so null
 * stays distinct from port 0.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    public class RemoteConnectorSettings
    {
        public bool EnableRemoteAccess { get; set; }

        public string AuthenticationServer { get; set; }

        public int? AuthenticationPort { get; set; }

        public string RemoteConnectorServer { get; set; }

        public int? RemoteConnectorPort { get; set; }
    }
}
