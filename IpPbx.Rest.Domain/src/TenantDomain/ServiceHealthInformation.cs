/*
 * Health snapshot of a server: schema versions, firmware versions, device counts, licensing and
 * timing counters. It also holds per-service arrays of configuration-load confirmations and
 * telemetry entries.
 */
using IpPbx.Configuration.Model.Entities;

namespace IpPbx.Rest.Domain.TenantDomain
{
    public class ServiceHealthInformation
    {
        public string ActualSchemaVersion { get; set; }

        public string ExpectedSchemaVersion { get; set; }

        public string[] FirmwareVersions { get; set; }

        /// <summary>
        /// This timestamp and LastAccess are plain strings, so their format is whatever the
        /// producer writes.
        /// </summary>
        public string LastRegistration { get; set; }

        public bool Licensed { get; set; }

        public int NumberTrunkDevices { get; set; }

        public int NumberUserDevices { get; set; }

        public int SecondsSinceLastCall { get; set; }

        public int SecondsSinceLastServerPing { get; set; }

        public string ServerType { get; set; }

        /// <summary>
        /// The arrays have no initializer and stay null unless they are filled.
        /// </summary>
        public ServiceConfigurationLoadedConfirmation[] ServiceConfigurationLoadedConfirmations { get; set; }

        public ServiceTelemetry[] ServiceTelemetry { get; set; }
    }

    public class ServiceConfigurationLoadedConfirmation
    {
        /// <summary>
        /// Fully qualified because this file has no using directive for System.
        /// </summary>
        public System.DateTime DateTime { get; set; }

        public string ServiceName { get; set; }

        public bool WithoutErrors { get; set; }
    }

    public class ServiceTelemetry
    {
        public string ServiceName { get; set; }

        public bool Active { get; set; }

        public string LastAccess { get; set; }

        public string LastStatusMessage { get; set; }
    }
}
