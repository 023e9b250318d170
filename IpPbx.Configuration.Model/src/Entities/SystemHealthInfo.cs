/*
 * Carries a snapshot of server health: schema versions, time since the last ping and call, device
 * and trunk counts, licensing, per-service telemetry and configuration confirmations, row store
 * counts, storage status and daily file transfer totals. The other three classes are the element
 * types of its collections.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using IpPbx.Configuration.Model.Info;
using IpPbx.IpPbxCDSSharedLib.API.Admin.Enum.Entities;

namespace IpPbx.Configuration.Model.Entities
{
    public class SystemHealthInfo
    {
        public string ExpectedSchemaVersion { get; set; }
        public string ActualSchemaVersion { get; set; }
        public int SecondsSinceLastServerPing { get; set; }
        public int NumberUserDevices { get; set; }
        public int NumberTrunkDevices { get; set; }
        public int NumberConfiguredTrunks { get; set; }
        public int SecondsSinceLastCall { get; set; }
        /// <summary>
        /// Call and registration times are plain strings, so their format is whatever the producer
        /// wrote; nothing here parses them.
        /// </summary>
        public string LastIncomingCall { get; set; }
        public string LastOutgoingConnectedCall { get; set; }
        public string ServerType { get; set; }
        public string LastRegistration { get; set; }
        public bool Licensed { get; set; }
        public int LastNumberOfExternalPresencePublications { get; set; }
        /// <summary>
        /// The collections have no initializer and stay null until assigned.
        /// </summary>
        public ICollection<ServiceTelemetry> ServiceTelemetry { get; set; }
        public ICollection<string> FirmwareVersions { get; set; }
        public ICollection<ServiceConfigurationLoadedConfirmation> ServiceConfigurationLoadedConfirmations { get; set; }
        public ICollection<RowStoreTelemetryEntry> RowStoreTypes { get; set; }
        public long RowStoreCount { get; set; }
        public S3ConnectionStatus S3ConnectionStatus { get; set; }
        public TenantFileQuotaInfo TenantFileQuotaInfo { get; set; }
        public FileDataLocationCategoryInfo FileDataLocationInfo { get; set; }
        public FederationTelemetry FederationTelemetry { get; set; }
        /// <summary>
        /// The nullable longs from here down keep 'not reported' (null) distinct from a real count
        /// of zero.
        /// </summary>
        public long? NumberConnectedCallbackServices { get; set; }
        public long? FileBytesUploadedToday { get; set; }
        public long? FileBytesUploadedYesterday { get; set; }
        public long? FileBytesDownloadedToday { get; set; }
        public long? FileBytesDownloadedYesterday { get; set; }
        public long? FilesUploadedToday { get; set; }
        public long? FilesUploadedYesterday { get; set; }
        public long? FilesDownloadedToday { get; set; }
        public long? FilesDownloadedYesterday { get; set; }
    }

    public class ServiceConfigurationLoadedConfirmation
    {
        public string ServiceName { get; set; }
        /// <summary>
        /// This DateTime is a string, not a System.DateTime.
        /// </summary>
        public string DateTime { get; set; }
        public bool WithoutErrors { get; set; }
    }

    public class ServiceTelemetry
    {
        public string ServiceName { get; set; }
        public bool Active { get; set; }
        public string LastAccess { get; set; }
        public string LastStatusMessage { get; set; }
    }

    /// <summary>
    /// Holds one row store type name with its total as an int, while the parent's RowStoreCount is
    /// a long.
    /// </summary>
    public class RowStoreTelemetryEntry
    {
        public string Name { get; set; }
        public int TotalValue { get; set; }
    }
}
