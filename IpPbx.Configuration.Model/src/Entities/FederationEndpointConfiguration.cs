/*
 * Describes one federation endpoint: its type, an on/off switch, identifiers, and which kinds of
 * data (users, contacts, presence, calendar) it synchronizes, plus credential and telemetry
 * objects attached to it. The DataAnnotations attributes let a validator enforce length caps and
 * presence. The last five properties carry no attributes, so a validator leaves them unchecked.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using IpPbx.IpPbxCDSSharedLib.API.Admin;

namespace IpPbx.Configuration.Model.Entities
{
    public class FederationEndpointConfiguration
    {
        /// <summary>
        /// Required on a non-nullable value type, such as this enum or the bools below, cannot
        /// fail, because the value is never null.
        /// </summary>
        [Required]
        [Display(Name = "Endpoint type")]
        public FederationEndpointType EndpointType { get; set; }

        [Required]
        [Display(Name = "Enabled")]
        public bool Enabled { get; set; }

        /// <summary>
        /// AllowEmptyStrings = true means null fails but an empty string passes; MaxLength and
        /// StringLength both cap the value at 50 characters.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [MaxLength(50)]
        [StringLength(50)]
        [Display(Name = "Application ID")]
        public string ApplicationId { get; set; }

        [MaxLength(256)]
        [StringLength(256)]
        [Display(Name = "Metadata document")]
        public string MetadataDocument { get; set; }

        [Required(AllowEmptyStrings = true)]
        [MaxLength(50)]
        [StringLength(50)]
        [Display(Name = "Domain ID")]
        public string DomainId { get; set; }

        [Required]
        [Display(Name = "User synchronization")]
        public UserSyncType UserSynchronization { get; set; }

        [MaxLength(256)]
        [StringLength(256)]
        [Display(Name = "Graph api url")]
        public string GraphApiUrl { get; set; }

        [MaxLength(50)]
        [StringLength(50)]
        [Display(Name = "Display name")]
        public string DisplayName { get; set; }

        [Required]
        [Display(Name = "Authentication enabled")]
        public bool AuthenticationEnabled { get; set; }

        [Required]
        [Display(Name = "Contact sync enabled")]
        public bool ContactSyncEnabled { get; set; }

        /// <summary>
        /// Presence sync is an enum mode rather than a bool, so it can hold more than an on/off
        /// choice.
        /// </summary>
        [Required]
        [Display(Name = "Presence sync enabled")]
        public PresenceStatusSyncMode PresenceSyncMode { get; set; }

        [Required]
        [Display(Name = "Calendar sync enabled")]
        public bool CalendarSyncEnabled { get; set; }

        public bool SyncFederatedDisplayNames { get; set; }
        public SyncConfiguration SyncConfiguration { get; set; }
        public CredentialsConfiguration ServiceCredentials { get; set; }
        public CredentialsConfigurationInfo ServiceCredentialsInfo { get; set; }
        public ServiceTelemetry PresenceSyncServiceTelemetry { get; set; }
    }
}
