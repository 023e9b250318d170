/*
 * Holds a platform configuration and the ProvisioningTask record it embeds, along with credentials
 * in two forms and trunk device info; every member is a settable property with no logic.
 */
using System;

namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    public class AudioCodesLivePlatformConfiguration
    {
        public Guid? MsApplicationId { get; set; }
        public Guid? CustomerGuid { get; set; }
        public int? MsTeamsDirectLicenseCount { get; set; }
        public string PublicIpAddress { get; set; }
        public string DetectedPublicIpAddress { get; set; }
        public CredentialsConfiguration ServiceCredentials { get; set; }
        public CredentialsConfigurationInfo ServiceCredentialsInfo { get; set; }
        public ProvisioningTask ProvisioningTaskInfo { get; set; }
        public TrunkDeviceInfo TrunkDeviceInfo { get; set; }
    }

    /// <summary>
    /// Tracks one task: type, state, request and response text, a backend id, timestamps and
    /// display text.
    /// </summary>
    public class ProvisioningTask
    {
        public int Id { get; set; }
        public ProvTaskType TaskType { get; set; }
        public ProvTaskState TaskState { get; set; }
        /// <summary>
        /// Nullable, unlike TaskState, so a record can hold a state with no result.
        /// </summary>
        public ProvTaskResult? TaskResult { get; set; }
        public string Item { get; set; }
        public string RequestDocument { get; set; }
        public string ResponseDocment { get; set; }
        public int? BackEndTaskId { get; set; }
        public DateTimeOffset CreatedAt { get; set; }
        /// <summary>
        /// SentAt and FinishedAt are nullable while CreatedAt is not.
        /// </summary>
        public DateTimeOffset? SentAt { get; set; }
        public DateTimeOffset? FinishedAt { get; set; }
        public string Description { get; set; }
        public string DisplayResult { get; set; }
        public string History { get; set; }
    }
}
