/*
 * Tenant description: edition, ids, portal and help URLs, scale unit data, domains and several
 * service endpoints. Connector and authentication each have a primary and a fallback endpoint, and
 * each endpoint has its own port array.
 */
namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    public class TenantInfo
    {
        public string Edition { get; set; }

        public int ResellerId { get; set; }

        public string PcPortalUrl { get; set; }

        public string UcPortalUrl { get; set; }

        public string InstallationType { get; set; }

        public string ScaleUnitShortName { get; set; }

        public string ScaleUnitId { get; set; }

        public string ScaleUnitSubdomain { get; set; }

        public int TenantId { get; set; }

        public int UserId { get; set; }

        /// <summary>
        /// ClientID keeps an upper-case D, unlike the other Id properties here.
        /// </summary>
        public string ClientID { get; set; }

        public string TenantDomain { get; set; }

        public string AppUriId { get; set; }

        public string OnlineHelpUri { get; set; }

        public string ConnectorEndpoint { get; set; }

        /// <summary>
        /// An array, so one endpoint string pairs with several ports; null unless set.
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

        /// <summary>
        /// Separate from TenantDomain; this class does not relate the two.
        /// </summary>
        public string TenantAuthenticationDomain { get; set; }

        public string TenantName { get; set; }
    }
}
