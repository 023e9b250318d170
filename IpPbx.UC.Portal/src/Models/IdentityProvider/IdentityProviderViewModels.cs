namespace IpPbx.UC.Portal.Models.IdentityProvider
{
    using System;
    using System.Collections.Generic;
    using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
    using IpPbx.UC.Portal.Models.Shared;

    /// <summary>
    /// View model of IdentityProviderConfiguration: its members under the same names (AutoMapper maps them by name).
    /// </summary>
    public partial class EditIdentityProviderViewModel
    {
        public FederationEndpointType EndpointType { get; set; }

        public bool Enabled { get; set; }

        public string DisplayName { get; set; }

        public string ApplicationId { get; set; }

        public string DomainId { get; set; }

        public string MetadataDocument { get; set; }

        public UserSyncType UserSynchronization { get; set; }

        public string GraphApiUrl { get; set; }

        public SyncConfiguration SyncConfiguration { get; set; }

        public CredentialsConfiguration ServiceCredentials { get; set; }

        public CredentialsConfigurationInfo ServiceCredentialsInfo { get; set; }

        public bool AuthenticationEnabled { get; set; }

        public bool ContactSyncEnabled { get; set; }

        public IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.PresenceStatusSyncMode PresenceSyncMode { get; set; }

        public bool CalendarSyncEnabled { get; set; }

        public ServiceTelemetry PresenceSyncServiceTelemetry { get; set; }

        public bool SyncFederatedDisplayNames { get; set; }
    }

    /// <summary>
    /// View model of CredentialsConfiguration: its members under the same names (AutoMapper maps them by name).
    /// </summary>
    public partial class CredentialsConfiguration
    {
        public string Username { get; set; }

        public string Password { get; set; }

        public CredentialType CredentialType { get; set; }

        public int? ValidForDays { get; set; }
    }

    /// <summary>
    /// View model of CredentialsConfigurationInfo: its members under the same names (AutoMapper maps them by name).
    /// </summary>
    public partial class CredentialsConfigurationInfo
    {
        public string Username { get; set; }

        public CredentialType CredentialType { get; set; }

        public DateTime? CertificateExpirationDate { get; set; }

        public string CertificateThumbprint { get; set; }

        public CredentialsStatus CredentialsStatus { get; set; }
    }

    /// <summary>
    /// View model of ServiceTelemetry: its members under the same names (AutoMapper maps them by name).
    /// </summary>
    public partial class ServiceTelemetry
    {
        public string ServiceName { get; set; }

        public bool Active { get; set; }

        public string LastAccess { get; set; }

        public string LastStatusMessage { get; set; }
    }

    /// <summary>
    /// View model of SyncConfiguration: its members under the same names (AutoMapper maps them by name).
    /// </summary>
    public partial class SyncConfiguration
    {
        public ActionOnRemovedFederationIdentity RemoveVelvodexWareUserOnDeletedFederationIdentity { get; set; }
    }
}

namespace IpPbx.UC.Portal.Models.IdentityProvider
{
    /// <summary>The identity provider form for Microsoft Entra ID.</summary>
    public class EditIdentityProviderEntraIdViewModel : EditIdentityProviderViewModel
    {
        public IdentityProviderFunctionsViewModel Functions { get; set; } = new IdentityProviderFunctionsViewModel();
    }

    /// <summary>What the identity provider is used for: sign-in and the synchronisations.</summary>
    public class IdentityProviderFunctionsViewModel
    {
        public bool AuthenticationEnabled { get; set; }

        public bool ContactSyncEnabled { get; set; }

        public IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.PresenceStatusSyncMode PresenceSyncMode { get; set; }

        public bool CalendarSyncEnabled { get; set; }
    }

    /// <summary>The identity provider form for Auth0.</summary>
    public class EditIdentityProviderAuth0ViewModel : EditIdentityProviderViewModel
    {
    }
}
