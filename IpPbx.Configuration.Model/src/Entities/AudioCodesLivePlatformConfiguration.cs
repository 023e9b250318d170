/*
 * Groups the settings for a live-platform setup: the application and customer identifiers, the
 * public IP address as configured and as detected, a license count, a day-one task flag, and
 * nested credentials, provisioning task and trunk device data.
 */
using System;
using System.ComponentModel.DataAnnotations;
using IpPbx.Configuration.Model.Info;

namespace IpPbx.Configuration.Model.Entities
{
    public class AudioCodesLivePlatformConfiguration
    {
        /// <summary>
        /// Declared nullable yet Required, so validation rejects a missing value.
        /// </summary>
        [Required]
        [Display(Name = "Ms Application ID")]
        public Guid? MsApplicationId { get; set; }

        [Display(Name = "Customer guid")]
        public Guid? CustomerGuid { get; set; }

        public string PublicIpAddress { get; set; }

        public string DetectedPublicIpAddress { get; set; }

        public int? MsTeamsDirectLicenseCount { get; set; }

        public bool PostNewDayOneTask { get; set; }

        public CredentialsConfiguration ServiceCredentials { get; set; }

        public CredentialsConfigurationInfo ServiceCredentialsInfo { get; set; }

        public ProvisioningTaskDto ProvisioningTaskInfo { get; set; }

        public TrunkDeviceInfo TrunkDeviceInfo { get; set; }
    }
}
