namespace IpPbx.UC.ManagementAPI.Client.Models.ServiceProviderDomain
{
    /// <summary>
    /// Represents one specific tenant.
    /// </summary>
    public class TenantInfo
    {
        /// <summary>
        /// The edition of the system. Possible values are: Express, Professional, Premium.
        /// </summary>
        public string Edition { get; set; }
        /// <summary>
        /// The reseller id.
        /// </summary>
        public int ResellerId { get; set; }
        /// <summary>
        /// the url of the PC Portal.
        /// </summary>
        public string PcPortalUrl { get; set; }
        ///<summary>
        /// Gets the url of the UC Portal. 
        /// </summary>
        public string UcPortalUrl { get; set; }
        /// <summary>
        /// The installation type. Possible values are: NotConnected, StandaloneInstallation, DedicatedInstallation, SharedInstallation
        /// </summary>
        public string InstallationType { get; set; }
        /// <summary>
        /// The internal tenant id.
        /// </summary>
        public int TenantId { get; set; }
        /// <summary>
        /// The internal user id of "our" user.
        /// </summary>
        public int UserId { get; set; }
        /// <summary>
        /// The client ID.
        /// </summary>
        public string ClientID { get; set; }
        /// <summary>
        /// The tenant domain.
        /// </summary>
        public string TenantDomain { get; set; }
        /// <summary>
        /// The app uri id.
        /// </summary>
        public string AppUriId { get; set; }
        /// <summary>
        /// The online help uri.
        /// </summary>
        public string OnlineHelpUri { get; set; }
        /// <summary>
        /// The connector endpoint.
        /// </summary>
        public string ConnectorEndpoint { get; set; }
        /// <summary>
        /// The connector ports.
        /// </summary>
        public int[] ConnectorPorts { get; set; }
        /// <summary>
        /// The fallback connector endpoint.
        /// </summary>
        public string FallbackConnectorEndpoint { get; set; }
        /// <summary>
        /// The fallback connector ports.
        /// </summary>
        public int[] FallbackConnectorPorts { get; set; }
        /// <summary>
        /// The authentication endpoint.
        /// </summary>
        public string AuthenticationEndpoint { get; set; }
        /// <summary>
        /// The authentication ports.
        /// </summary>
        public int[] AuthenticationPorts { get; set; }
        /// <summary>
        /// The fallback authentication endpoint.
        /// </summary>
        public string FallbackAuthenticationEndpoint { get; set; }
        /// <summary>
        /// The fallback authentication ports.
        /// </summary>
        public int[] FallbackAuthenticationPorts { get; set; }
        /// <summary>
        /// The cloud id (oem id).
        /// </summary>
        public string OemId { get; set; }
        /// <summary>
        /// Determines whether 2FA is required.
        /// </summary>
        public bool TwoFactorAuthEnabledRequired { get; set; }
        /// <summary>
        /// Tenant authentication domain.
        /// </summary>
        public string TenantAuthenticationDomain { get; set; }
        /// <summary>
        /// Tenant name.
        /// </summary>
        public string TenantName { get; set; }

    }
}
