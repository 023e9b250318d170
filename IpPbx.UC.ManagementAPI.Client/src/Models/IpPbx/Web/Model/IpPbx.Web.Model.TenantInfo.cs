/*
 * Holds the tenant data that the tenantinfo GET returns: tenant and user ids, client and domain
 * values, an OEM id, a two-factor flag, and primary and fallback connector and authentication
 * endpoints.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.IpPbx.Web.Model
{
    public class TenantInfo
    {

        public int TenantId { get; set; }

        public int UserId { get; set; }

        public string ClientID { get; set; }

        public string TenantDomain { get; set; }

        public string AppUriId { get; set; }

        public string OnlineHelpUri { get; set; }

        public string ConnectorEndpoint { get; set; }

        /// <summary>
        /// Each endpoint string has its own int array of ports, so a port list can hold several
        /// entries and stays null until it is set.
        /// </summary>
        public int[] ConnectorPorts { get; set; }

        public string FallbackConnectorEndpoint { get; set; }

        public int[] FallbackConnectorPorts { get; set; }

        public string AuthenticationEndpoint { get; set; }

        public int[] AuthenticationPorts { get; set; }

        public string FallbackAuthenticationEndpoint { get; set; }

        public int[] FallbackAuthenticationPorts { get; set; }

        public string OemId { get; set; }

        public bool TwoFactorAuthEnabledRequired { get; set; }

        public string TenantAuthenticationDomain { get; set; }
    }
}
