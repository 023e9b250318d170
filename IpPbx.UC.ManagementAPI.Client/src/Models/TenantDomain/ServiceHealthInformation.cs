/*
 * Health snapshot of a service: expected against actual schema versions, firmware versions,
 * per-service telemetry, device counts, licensing, last registration time and configuration load
 * confirmations.
 */
using System;
using System.Collections.Generic;

namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    public class ServiceHealthInformation
    {
        public string ActualSchemaVersion { get; set; }

        public string ExpectedSchemaVersion { get; set; }

        public string[] FirmwareVersions { get; set; }

        /// <summary>
        /// The list and arrays here are null unless set.
        /// </summary>
        public List<ServiceTelemetry> ServiceTelemetry { get; set; }

        public DateTime LastRegistration { get; set; }

        public bool Licensed { get; set; }

        public int NumberTrunkDevices { get; set; }

        public int NumberUserDevices { get; set; }

        /// <summary>
        /// Plain ints; unset reads as 0, which looks the same as zero seconds.
        /// </summary>
        public int SecondsSinceLastCall { get; set; }

        public int SecondsSinceLastServerPing { get; set; }

        public ServiceConfigurationLoadedConfirmation[] ServiceConfigurationLoadedConfirmations { get; set; }
    }
}
